/*
 * Drives Form1 end to end through reflection. Each test gets a fresh temporary working directory,
 * builds the form and runs Form1_Load through Start, then invokes private handlers by name through
 * Call. Call wraps each handler in Do, so any message box it raises is closed and its text
 * recorded in messages. Assertions read controls found by name through C, the serial port, the log
 * and profile XML in the working directory, and the lines appended to the file named by
 * TRACKER_OUT. Start must run first in every test, because form is only set there and Dispose uses
 * it unconditionally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SerialPort_Test;
using Xunit;

// Drives Form1 as Program creates it, behind the licence check, with the stand-ins
// of stubs/ up (stubs/run.sh): handlers are called as the designer wires them.
public class Form1Tests : IDisposable
{
	/// <summary>
	/// Six digits is the length the handlers accept, while the validation test uses five and seven
	/// digits to reach the too short and too long messages.
	/// </summary>
	const string Pwd = "123456";
	Form1 form;
	/// <summary>
	/// Collected in order over the whole test, so messages.Last() is the newest box and the count
	/// always includes the licence refusal raised by Form1_Load.
	/// </summary>
	readonly List<string> messages = new List<string>();

	// Form1_Load leaves each licence response open: the program makes one request, this run one per test
	static Form1Tests()
	{
		// A static constructor runs once, before the first test instance, and the limit then
		// covers every Form1 the run creates.
		System.Net.ServicePointManager.DefaultConnectionLimit = 100;
	}

	public Form1Tests()
	{
		// xUnit builds a new instance per test, so each test gets its own GUID directory and never
		// sees the log or profiles of another.
		string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		Directory.CreateDirectory(Path.Combine(dir, "profiles"));
		// The tests read tk102-2.log and profiles/ by relative path, which resolves against this
		// directory.
		Environment.CurrentDirectory = dir;
	}

	public void Dispose()
	{
		// The port is closed if a test left it open, because the next test opens the same name
		// again.
		if (form.SerialPort1.IsOpen)
			form.SerialPort1.Close();
		form.Dispose();
	}

	// Creates Form1 and runs Form1_Load, as the program does
	void Start()
	{
		form = new Form1();
		Call("Form1_Load");
	}

	// Runs an action, closing each message box it opens and recording its text
	void Do(Action action)
	{
		// A WinForms timer ticks only while a message loop pumps, and a modal box runs its own
		// loop. The tick therefore fires every 50 ms while the box is up and closes it, which lets
		// action return.
		var timer = new System.Windows.Forms.Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			// ToList copies the matches first, because closing a box changes Application.OpenForms
			// during the loop.
			foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
			{
				messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
				box.Close();
			}
		};
		timer.Start();
		action();
		// Boxes raised after action returns are not caught, because the timer stops here.
		timer.Stop();
		timer.Dispose();
	}

	void Call(string handler)
	{
		MethodInfo method = typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
		// The sender is always form. A handler whose second parameter is exactly EventArgs gets
		// EventArgs.Empty, and any other type, such as the data-received args, gets null.
		// Exceptions from the handler come back wrapped in TargetInvocationException.
		Do(() => method.Invoke(form, new object[] { form, method.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null }));
	}

	/// <summary>
	/// Find searches nested containers as well, and indexing [0] throws when no control has that
	/// name.
	/// </summary>
	Control C(string name) => form.Controls.Find(name, true)[0];

	// Reads what the tracker sent, as Windows' SerialPort raises DataReceived
	string Reply()
	{
		// The handler runs on the test thread, so the reply is read before this returns. Callers
		// get the whole history box, which is why they assert with Contains.
		Call("SerialPort1_DataReceived");
		return C("RichTextBox1").Text;
	}

	static List<string> Received()
	{
		// The fixed 300 ms gives the other end time to log what was written. Substring(10) strips
		// the ten-character "received: " prefix.
		Thread.Sleep(300);
		return File.ReadAllLines(Environment.GetEnvironmentVariable("TRACKER_OUT"))
			.Where(l => l.StartsWith("received: ")).Select(l => l.Substring(10)).ToList();
	}

	void OpenTracker()
	{
		((ComboBox)C("ComboBox1")).SelectedItem = "/dev/ttyUSB0";
		// Selecting through the combo box lets the form's own handler set the port name before the
		// open button runs.
		Call("Button1_Click_1");
	}

	static void WriteProfile(string name, string interval)
	{
		// The profile password 654321 differs from Pwd, so a test can tell loaded values from
		// typed ones. adminip holds IP and port in one space-separated value.
		File.WriteAllText(Path.Combine("profiles", name + ".xml"), "<config><password value=\"654321\"/><adminip value=\"127.0.0.1 5013\"/>"
			+ "<apnname value=\"web\"/><apnuser value=\"user\"/><apnpasswd value=\"secret\"/><adminnumber value=\"0170\"/>"
			+ "<trackinginterval value=\"" + interval + "\"/></config>");
	}

	[Fact]
	public void Start_LogsCountsProfilesRefusesLicenceAndListsPorts()
	{
		WriteProfile("car", "30");
		WriteProfile("bike", "30");
		// Both profiles exist before Form1_Load, so Label16 must count 2.
		Start();

		Assert.Contains("The configuration tool has been started.", File.ReadAllText("tk102-2.log"));
		Assert.Equal("2", C("Label16").Text);
		Assert.Contains("The license key is invalid. Response code: 2", messages);
		Assert.Contains("/dev/ttyUSB0", ((ComboBox)C("ComboBox1")).Items.Cast<string>());
		Assert.Equal(19200, form.SerialPort1.BaudRate);
		Assert.True(C("Button1").Enabled);
		Assert.False(C("Button2").Enabled || C("Button3").Enabled || C("Button4").Enabled);
	}

	[Fact]
	public void Port_SelectOpenGreetRefuseChangeAndClose()
	{
		Start();
		OpenTracker();
		Assert.True(form.SerialPort1.IsOpen);
		Assert.False(C("Button1").Enabled);
		Assert.True(C("Button2").Enabled && C("Button3").Enabled && C("Button4").Enabled);

		// Label13 changing visibility on the first data is taken as the tracker's greeting having
		// been handled.
		bool ready = false;
		C("Label13").VisibleChanged += (s, e) => ready = true;
		Reply();
		Assert.True(ready);

		Do(() => ((ComboBox)C("ComboBox1")).SelectedItem = "/dev/ttyS0");
		Assert.Contains("You cannot change the COM port while port is open.", messages);
		Assert.Equal("/dev/ttyUSB0", form.SerialPort1.PortName);

		Call("Button4_Click");
		Assert.False(form.SerialPort1.IsOpen);
		Assert.True(C("Button1").Enabled);
		Assert.StartsWith("The COM port has been closed.", messages.Last());
	}

	[Fact]
	public void Port_OpenMissingPortShowsFailure()
	{
		Start();
		// Setting the name directly bypasses the combo box and targets a port that does not exist.
		form.SerialPort1.PortName = "/dev/ttyUSB9";
		Call("Button1_Click_1");
		Assert.Equal("Could not open the port", messages.Last());
		Assert.True(C("Button1").Enabled);
	}

	[Fact]
	public void Commands_ReachTrackerEachFollowedBySave()
	{
		Start();
		OpenTracker();
		// TRACKER_OUT keeps lines from earlier tests, so only lines after this count are checked
		// later.
		int before = Received().Count;
		C("TextBox1").Text = Pwd;
		C("ip").Text = "127.0.0.1";
		C("port").Text = "5013";
		C("adminNumber").Text = "0170";
		C("ComboBox2").Text = "30";
		C("customCommand").Text = "check" + Pwd;
		C("apnname").Text = "web";
		C("apnuser").Text = "user";
		C("apnpasswd").Text = "secret";
		// Each handler maps to the exact command text it must show in Label19.
		var sent = new Dictionary<string, string>
		{
			{ "Button2_Click", "begin" + Pwd }, { "Button3_Click", "adminip" + Pwd + " 127.0.0.1 5013" },
			{ "Button6_Click", "admin" + Pwd + " 0170" }, { "Button12_Click", "noadmin" + Pwd + " 0170" },
			{ "Button7_Click", "t030s***n" + Pwd }, { "Button15_Click", "notn" + Pwd }, { "Button8_Click", "check" + Pwd },
			{ "Button9_Click", "apn" + Pwd + " web" }, { "Button10_Click", "apnuser" + Pwd + " user" },
			{ "Button11_Click", "apnpasswd" + Pwd + " secret" }, { "Button13_Click", "tracker" + Pwd }, { "Button14_Click", "monitor" + Pwd },
		};
		foreach (var command in sent)
		{
			Call(command.Key);
			Assert.Equal(command.Value, C("Label19").Text);
		}
		// After the change the save uses the new password, and changing back restores Pwd for
		// later calls.
		C("newPassword").Text = "654321";
		Call("Button5_Click");
		Assert.Equal("654321", C("TextBox1").Text);
		C("newPassword").Text = Pwd;
		Call("Button5_Click");

		List<string> received = Received().Skip(before).ToList();
		// Joining each line with its successor lets the asserts check that every command is
		// followed immediately by a save.
		var pairs = received.Zip(received.Skip(1), (command, next) => command + "|" + next).ToList();
		foreach (string command in sent.Values)
			Assert.Contains(command + "|save" + Pwd, pairs);
		Assert.Contains("password" + Pwd + " 654321|save654321", pairs);
		Assert.Contains("password654321 " + Pwd + "|save" + Pwd, pairs);
		Assert.Single(messages); // the licence refusal
	}

	[Fact]
	public void Commands_CheckPasswordThenTheirOwnFieldBeforeSending()
	{
		Start();
		string[] buttons = { "Button2_Click", "Button3_Click", "Button5_Click", "Button6_Click", "Button7_Click", "Button8_Click", "Button9_Click",
			"Button10_Click", "Button11_Click", "Button12_Click", "Button13_Click", "Button14_Click", "Button15_Click" };
		// Every handler rejects a bad password length before any other check, giving 13 × 3 calls.
		foreach (string button in buttons)
			foreach (var rule in new[] { new[] { "", "Sorry, password cannot be empty" }, new[] { "12345", "Password too short" }, new[] { "1234567", "Password too long" } })
			{
				C("TextBox1").Text = rule[0];
				Call(button);
				// Prefixing the handler name makes a failing assert show which button broke.
				Assert.Equal(button + ": " + rule[1], button + ": " + messages.Last());
			}

		// A valid password and port mean only the emptied field can fail. Emptied fields stay
		// empty, and each later row uses a different handler, except adminNumber, which is emptied
		// twice.
		C("TextBox1").Text = Pwd;
		C("port").Text = "5013";
		var fields = new[]
		{
			new[] { "Button3_Click", "ip", "IP cannot be empty." }, new[] { "Button5_Click", "newPassword", "Password cannot be empty" },
			new[] { "Button6_Click", "adminNumber", "Number cannot be empty" }, new[] { "Button12_Click", "adminNumber", "Number cannot be empty" },
			new[] { "Button7_Click", "ComboBox2", "Interval cannot be empty" }, new[] { "Button9_Click", "apnname", "APN cannot be empty" },
			new[] { "Button10_Click", "apnuser", "APN user cannot be empty" }, new[] { "Button11_Click", "apnpasswd", "APN password cannot be empty" },
		};
		foreach (string[] field in fields)
		{
			C(field[1]).Text = "";
			Call(field[0]);
			Assert.Equal(field[2], messages.Last());
		}
		C("ip").Text = "127.0.0.1";
		C("port").Text = "";
		Call("Button3_Click");
		Assert.Equal("Port cannot be empty.", messages.Last());
		// All these messages arise while no port was ever opened.
		Assert.False(form.SerialPort1.IsOpen);
	}

	[Fact]
	public void Commands_IntervalIsPaddedToThreeDigits()
	{
		Start();
		OpenTracker();
		C("TextBox1").Text = Pwd;
		// For example, "5" is padded to 005, giving t005s***n followed by the password.
		foreach (var interval in new[] { new[] { "5", "t005s***n" }, new[] { "30", "t030s***n" }, new[] { "120", "t120s***n" } })
		{
			C("ComboBox2").Text = interval[0];
			Call("Button7_Click");
			Assert.Equal(interval[1] + Pwd, C("Label19").Text);
		}
		Assert.Contains("t005s***n" + Pwd, Received());
	}

	[Fact]
	public void Replies_ShowStoredOrFailAndAreLoggedWithPasswordMasked()
	{
		Start();
		OpenTracker();
		// The first Reply consumes the greeting, so later replies match the command just sent.
		Reply();
		C("TextBox1").Text = Pwd;
		Call("Button13_Click");
		Assert.Contains("] - tracker" + Pwd + " stored to tracker", Reply());

		C("TextBox1").Text = "654321";
		Call("Button14_Click");
		Assert.Contains("] - monitor654321 fail", Reply());

		C("customCommand").Text = "check" + Pwd;
		Call("Button8_Click");
		Assert.Contains("] - check" + Pwd + " OK", Reply());

		string log = File.ReadAllText("tk102-2.log");
		Assert.Contains("SAVE", log);
		// The password in a command is replaced by six asterisks in the log, and 654321 appears
		// nowhere.
		Assert.Contains("monitor****** fail!", log);
		Assert.DoesNotContain("654321", log);

		// Windows' SerialPort raises DataReceived on a worker thread: the history box still changes on the form's thread
		IntPtr handle = form.Handle;
		// The id is captured on the test thread, which owns the form because form.Handle was
		// created here.
		int formThread = Thread.CurrentThread.ManagedThreadId, changedOn = 0;
		C("RichTextBox1").TextChanged += (s, e) => changedOn = Thread.CurrentThread.ManagedThreadId;
		Call("Button15_Click");
		MethodInfo handler = typeof(Form1).GetMethod("SerialPort1_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance);
		// The handler runs on a worker thread like a real data event, and its exceptions are
		// swallowed so only the thread of the text change matters.
		new Thread(() => { try { handler.Invoke(form, new object[] { form.SerialPort1, null }); } catch (Exception) { } }).Start();
		// DoEvents pumps the form's queue so an update posted from the worker can run, waiting at
		// most five seconds.
		for (DateTime until = DateTime.Now.AddSeconds(5); changedOn == 0 && DateTime.Now < until; Thread.Sleep(10))
			Application.DoEvents();
		Assert.Equal(formThread, changedOn);
	}

	[Fact]
	public void Profiles_CreateListsTheNewProfile()
	{
		Start();
		Call("Button17_Click");
		Assert.Equal("What do you think, an empty profile name means?", messages.Last());

		C("TextBox2").Text = "car";
		Call("Button17_Click");
		Assert.Equal("Profile 'car' has successfully been created.", messages.Last());
		// The new profile holds 123456 although no password was typed in this test.
		Assert.Contains("value=\"123456\"", File.ReadAllText(Path.Combine("profiles", "car.xml")));
		Assert.Single(((ComboBox)C("ComboBox3")).Items);
		Assert.Equal("1", C("Label16").Text);
	}

	[Fact]
	public void Profiles_SelectingOneLoadsItsFields()
	{
		WriteProfile("car", "45");
		Start();
		// Do is used in case loading raises a box, and the single message afterwards shows that
		// none did.
		Do(() => ((ComboBox)C("ComboBox3")).SelectedIndex = 0);

		Assert.Equal(new[] { "654321", "127.0.0.1", "5013", "web", "user", "secret", "0170", "45" },
			new[] { "TextBox1", "ip", "port", "apnname", "apnuser", "apnpasswd", "adminNumber", "ComboBox2" }.Select(n => C(n).Text));
		// 45 is checked to be among ComboBox2's items after loading.
		Assert.Contains("45", ((ComboBox)C("ComboBox2")).Items.Cast<string>());
		Assert.Single(messages); // the licence refusal
	}

	[Fact]
	public void Profiles_WriteToTheSelectedProfile()
	{
		WriteProfile("car", "30");
		Start();
		Do(() => ((ComboBox)C("ComboBox3")).SelectedIndex = 0);
		C("apnname").Text = "internet";
		C("ComboBox2").Text = "60";
		Call("Button18_Click");

		// The message names the profile by its relative path.
		Assert.Equal("Values have been written to profile '" + Path.Combine("profiles", "car.xml") + "'.", messages.Last());
		string profile = File.ReadAllText(Path.Combine("profiles", "car.xml"));
		Assert.Contains("\"internet\"", profile);
		Assert.Contains("\"60\"", profile);
		// Fields that were not edited keep their loaded values in the written profile.
		Assert.Contains("\"127.0.0.1 5013\"", profile);
	}

	[Fact]
	public void Profiles_ResetClearsAllFields()
	{
		WriteProfile("car", "30");
		Start();
		Do(() => ((ComboBox)C("ComboBox3")).SelectedIndex = 0);
		Call("Button19_Click");
		// Only these text fields are checked, and ComboBox2 is left out.
		Assert.All(new[] { "TextBox1", "ip", "port", "adminNumber", "apnname", "apnuser", "apnpasswd" }, n => Assert.Equal("", C(n).Text));
	}
}
