/*
 * Drives a tracker over a serial port from a Windows Forms window. Each Write button checks the
 * six-character device password in TextBox1, opens SerialPort1 if needed, sends a text command
 * ending in a carriage return, pauses, then sends a save command with the same password. Replies
 * arrive through SerialPort1_DataReceived, which runs on the UI thread, stores the text in the
 * shared rxBuff field, appends it to a log file in the working directory and prepends a status
 * line built from Label19, where every handler first records the command it sent. Form1_Load lists
 * saved profiles, writes a start banner to the log, runs a remote license check, fills the port
 * list and sets the line to 19200 baud, 8 data bits, no parity and one stop bit. Profiles are XML
 * files with one element per setting, each holding a value attribute; selecting one in ComboBox3
 * copies its values into the fields, and Button17 and Button18 create and overwrite them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Text;
using System.IO;
using System.IO.Ports;
using System.Net;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml;
using System.Diagnostics;

namespace SerialPort_Test
{
public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Subscribing Load here covers Form1_Load only. The designer property setters subscribe
		/// every other handler as InitializeComponent assigns each control, so all events are
		/// connected before the form is shown.
		/// </summary>
		public Form1()
		{
		Load += new System.EventHandler(Form1_Load);
			InitializeComponent();
		}

	/// <summary>
	/// Form1_Load shows its own literal copies of these three texts rather than reading these
	/// constants, so editing only the constants does not change the start-up dialogs.
	/// </summary>
	private const string RESP_CODE0 = "Could not start tool, i wasnt able to check the license key. Please try again later. Response code: 0";
	private const string RESP_CODE1 = "Could not start tool, i wasnt able to check the license key. Please try again later. Response code: 1";
	private const string RESP_CODE2 = "The license key is invalid. Response code: 2";
	/// <summary>
	/// Shown by ComboBox1_SelectedIndexChanged when a different port is picked while SerialPort1 is
	/// open.
	/// </summary>
	private const string COM_CHANGE = "You cannot change the COM port while port is open.";
	/// <summary>
	/// These three messages are shared by the password checks at the top of every command handler;
	/// together the checks accept only a password of exactly six characters.
	/// </summary>
	private const string PASSWD_NOEMPTY = "Sorry, password cannot be empty";
	private const string PASSWD_TOOSHORT = "Password too short";
	private const string PASSWD_TOOLONG = "Password too long";
	private const string STEP_HEADER = "Please perform the following steps";
	private const string STEP_ONE = "Password too long";
	private const string STEP_TWO = "Password too long";
	private const string STEP_THREE = "Password too long";
	private const string STEP_FOUR = "Password too long";
	private const string STEP_FIVE = "Password too long";

	/// <summary>
	/// Filled once in Form1_Load from SerialPort.GetPortNames and read only there, to fill
	/// ComboBox1.
	/// </summary>
	private System.Array comPorts;
	/// <summary>
	/// Shared reply text. Command handlers set it to an empty string before sending, and
	/// SerialPort1_DataReceived overwrites it with whatever ReadExisting returned before checking
	/// it for reply markers.
	/// </summary>
	private string rxBuff;

	// Hides the current device password before text is written to the logfile
	private string MaskPassword(string text)
	{
		string password = TextBox1.Text;
		// The empty-password guard matters because String.Replace throws ArgumentException when
		// the value to replace is empty.
		if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(password))
		{
			return text;
		}
		return text.Replace(password, "******");
	}

	/// <summary>
	/// Start-up runs in separate try blocks, so a failure in the profile list, the log, the license
	/// request or the port setup does not skip the later steps. The closing instruction box is
	/// always shown.
	/// </summary>
	private void Form1_Load(System.Object sender, System.EventArgs e)
	    {

			// Show loaded profiles in combobox
			try{
			// Label19 shows the last tried command. It is set to "None" first and cleared only
			// after the profile listing succeeds, so a failed listing leaves "None" visible.
			Label19.Text = "None";
			// FileSystem.GetName keeps only the last path segment, so the search runs against a
			// relative "profiles" folder under the current working directory.
			string MyPath = Microsoft.VisualBasic.FileIO.FileSystem.GetName(Application.StartupPath + @"\profiles");
			// Directory.GetFiles returns paths prefixed with the folder it was given, for example
			// "profiles\car.xml", and the profile readers and Button18 later use these entries as
			// file names. A missing folder throws, which the empty catch swallows, leaving the
			// count label at its designer text.
			ComboBox3.Items.AddRange(Directory.GetFiles(MyPath, "*.xml"));
			Label16.Text = ComboBox3.Items.Count.ToString();
			Label19.Text = "";
			}
			catch(Exception ex)
			{ }

			// Create a log file
			try{
			// The "Ready for programming" label stays hidden until SerialPort1_DataReceived sees
			// "AT" in a reply.
			Label13.Visible = false;
			// FileMode.Append creates the log file when it does not exist. Closing a StreamWriter
			// also closes its FileStream, so each open/close pair releases the file before the
			// next one is opened.
			FileStream logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			StreamWriter logFileWriter = new StreamWriter(logFile);
			logFileWriter.Close();
			// OpenOrCreate starts at offset zero, but nothing is written through this writer, so
			// existing log content is not overwritten.
			logFile = new FileStream("tk102-2.log", FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
			logFileWriter = new StreamWriter(logFile);
			logFileWriter.Close();
			logFile.Close();
			logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			logFileWriter = new StreamWriter(logFile);
			// The dashed format string contains no date specifiers, so Strings.Format writes the
			// dashes as a separator line around the timestamped entry.
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "yyyy-MM-dd HH:mm:ss") + " - The configuration tool has been started.");
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
			logFileWriter.Close();
			logFile.Close();
			}
			catch(Exception ex)
			{ }

			// Check license - First declare all request values in variables
			try{
			// These pipe-terminated values are joined into a query-style body further down. None
			// of them is URL-encoded before sending.
			string api = "YOUR_API_KEY|";
			string user = "Jane Example|";
			string company = "Example Vendor|";
			string domain = "http://www.tracker-vendor.example";

			// Setup the posting header - Declare the remote host
			string URL = "http://toollicense.tracker-vendor.example/checkLicense.php";
			// For an http address WebRequest.Create returns an HttpWebRequest, which the cast to
			// HttpWebResponse on the response relies on.
			WebRequest Request = System.Net.WebRequest.Create(URL);
			Request.Method = "POST";

			// Put the values which should be posted into a variable
			string Data = "?api=" + api + "&user=" +  user + "&company=" + company + "&domain=" + domain;
			// ContentLength must be the UTF-8 byte count, not the character count, and it has to
			// be set before GetRequestStream opens the body.
			byte[] DataStream = System.Text.Encoding.UTF8.GetBytes(Data);

			// Set header settings
			Request.ContentType = "application/x-www-form-urlencoded";
			Request.ContentLength = DataStream.Length;

			// Create a stream and send to remote host
			Stream Output = Request.GetRequestStream();
			// The body is written and its stream closed before GetResponse, which then sends the
			// request and waits for the reply.
			Output.Write(DataStream, 0, DataStream.Length);
			// Close remote connection
			Output.Close();

			//Check if remote host is sending a response
			WebResponse Response = Request.GetResponse();
			// The HTTP status text goes only to the console, not to the log or the window.
			Console.WriteLine(((HttpWebResponse)Response).StatusDescription);

			// Read response
			Output = Response.GetResponseStream();
			StreamReader Reader = new StreamReader(Output);
			// The whole response body is compared exactly against three fixed strings. Any other
			// text, including the same text with extra whitespace, matches none of them, and
			// start-up continues.
			string Html = Reader.ReadToEnd(); //Hole Ergebnis

			// Check the license key return value and abort if its not valid.
			if (Html == "Response Code: 0" )
			{
				// Application.Exit returns to this method, so the remaining checks and the port
				// setup still run before the window closes.
				Microsoft.VisualBasic.Interaction.MsgBox("Could not start tool, i wasnt able to check the license key. Please try again later. Response code: 0", MsgBoxStyle.OkOnly, null);
				Application.Exit();
			}

			// Each of the three codes gets its own message and the same exit request. The checks
			// are not exclusive, but one body can match only one of them.
			if (Html == "Response Code: 1" )
			{
				Microsoft.VisualBasic.Interaction.MsgBox("Could not start tool, i wasnt able to check the license key. Please try again later. Response code: 1", MsgBoxStyle.OkOnly, null);
				Application.Exit();
			}

			if (Html == "Response Code: 2" )
			{
				Microsoft.VisualBasic.Interaction.MsgBox("The license key is invalid. Response code: 2", MsgBoxStyle.OkOnly, null);
				Application.Exit();
			}
			} catch (Exception ex)
			{
			// GetResponse throws WebException for network failures and non-success HTTP statuses.
			// Those land here, the exception text is shown, and start-up continues with the port
			// setup.
			Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}

			// Load com ports into combobox
			
			try{
			// GetPortNames returns an empty array when the machine has no serial ports.
			comPorts = SerialPort.GetPortNames();
			int i = 0;
			
			// Information.UBound returns -1 for an empty array, so with no ports the loop body
			// never runs.
			for ( i = 0; i <= Information.UBound(comPorts, 1); i++)
			{
			    ComboBox1.Items.Add(comPorts.GetValue(i));
			}
			
				try{
					// With an empty list, Items[0] throws ArgumentOutOfRangeException. The inner
					// catch reports the missing port and keeps SerialPort1's default port name.
					ComboBox1.Text = ComboBox1.Items[0].ToString();
				SerialPort1.PortName = ComboBox1.Text;
				}
				catch(Exception ex)
				{
					Microsoft.VisualBasic.Interaction.MsgBox("No COM port determined - you cannot use this tool without a COM port", MsgBoxStyle.OkOnly, null);
				}
			
			// The line settings are applied whether or not a port name was found, since they can
			// be set while the port is closed.
			SerialPort1.BaudRate = 19200;
			SerialPort1.Parity = Parity.None;
			SerialPort1.StopBits = StopBits.One;
			SerialPort1.DataBits = 8;
			
			// Check if port is open, if not leave it alone.
			if (SerialPort1.IsOpen == false)
			{
			    // The port is normally still closed here, so only "Open port" is enabled. The
			    // other command buttons stay enabled because each of them opens the port itself.
			    Button1.Enabled = true;
			    Button2.Enabled = false;
			    Button3.Enabled = false;
			    Button4.Enabled = false;
			}
			else
			{
			Button1.Enabled = false;
			Button2.Enabled = true;
			Button3.Enabled = true;
			Button4.Enabled = true;
			}
			}
			catch(Exception ex)
			{
			Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
		}
		// This box is shown on every start, including after a failed license check has requested
		// exit.
		Microsoft.VisualBasic.Interaction.MsgBox("Before starting perform the following steps: \r\n\r\nTurn off tracker, remove battery, insert battery, wait until tracker LED is flashing fast, wait 5 seconds, connect the long part of the data cable, wait 5 seconds, click 'Open port', start whatever you want to do.\r\n\r\nAfter finishing programming your tracker please 'Close port', remove the data cable, remove battery from tracker, wait few seconds and insert battery again.", MsgBoxStyle.OkOnly, null);
	    }
        
	/// <summary>
	/// Sends only the password followed by a carriage return, waits 250 ms and closes the port
	/// again if it is open. rxBuff is cleared first, like in the other command handlers.
	/// </summary>
	private void Button1_Click(System.Object sender, System.EventArgs e)
	    {
			rxBuff = "";
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			SerialPort1.Write(TextBox1.Text + "\r");
			System.Threading.Thread.Sleep(250);
			if (SerialPort1.IsOpen == true)
			{
				SerialPort1.Close();
			}
	    }

	/// <summary>
	/// SerialPort rejects a PortName change while open, so the name is copied only when closed;
	/// otherwise the COM_CHANGE warning is shown and the selection no longer matches the port in
	/// use.
	/// </summary>
	private void ComboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	    {
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.PortName = ComboBox1.Text;
				// After a port change, restore and IP writes are disabled until Button1_Click_1
				// opens the new port and enables them again.
				Button2.Enabled = false;
				Button3.Enabled = false;
			}
			else
			{
				Interaction.MsgBox(COM_CHANGE, MsgBoxStyle.Exclamation, "Error");
			}
	    }

		// Show response in textbox and log received data to logfile
	private void SerialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			// SerialPort raises this on a worker thread: run it on the form's thread, which owns the controls
			if (InvokeRequired)
			{
				// DataReceived fires on a worker thread. BeginInvoke queues the same handler on
				// the UI thread and returns at once, and on that second call InvokeRequired is
				// false, so execution continues below.
				BeginInvoke(new SerialDataReceivedEventHandler(SerialPort1_DataReceived), sender, e);
				return;
			}
			// The 250 ms pause lets more of the reply arrive so ReadExisting gets a fuller text.
			// It runs on the UI thread and blocks the window for that time.
			System.Threading.Thread.Sleep(250);

			try{
			// ReadExisting consumes the buffered bytes. A queued call that runs after the port was
			// closed throws InvalidOperationException, which ends the handler quietly without
			// logging.
			rxBuff = SerialPort1.ReadExisting();
			} catch(Exception ex)
			{
				return;
			}

			// The raw reply is logged exactly as received. Unlike the ok!/fail! entries below, it
			// is not passed through MaskPassword.
			FileStream logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			StreamWriter logFileWriter = new StreamWriter(logFile);
			logFileWriter.Close();
			logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			logFileWriter = new StreamWriter(logFile);
			logFileWriter.Close();
			logFile = new FileStream("tk102-2.log", FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
			logFileWriter = new StreamWriter(logFile);
			logFileWriter.Close();
			logFile.Close();
			logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			logFileWriter = new StreamWriter(logFile);
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "yyyy-MM-dd HH:mm:ss") + " - " + rxBuff);
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
			logFileWriter.Close();
			logFile.Close();

			// Contains is case-sensitive. A reply with "SAVE" takes only this branch, so the ok!,
			// fail! and AT checks are skipped for that reply.
			if (rxBuff.Contains("SAVE") == true)
			{
				// New lines are prepended, so the history shows the newest entry first. Label19
				// holds the last command sent, password included, and appears here unmasked.
				RichTextBox1.Text = "[" + DateTime.Now + "] - " + Label19.Text + " stored to tracker\r\n" + RichTextBox1.Text;
				// The separator is prepended after the status line, so it ends up above that line.
				RichTextBox1.Text = " ----------------------------------------------------\r\n" + RichTextBox1.Text;
				// This branch logs the same raw reply a second time, so each "SAVE" reply appears
				// twice in the log.
				logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.Close();
				logFile = new FileStream("tk102-2.log", FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.Close();
				logFile.Close();
				logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
				logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "yyyy-MM-dd HH:mm:ss") + " - " + rxBuff);
				logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
				logFileWriter.Close();
				logFile.Close();

			}
			else
			{
		// The ok! and fail! checks are independent ifs, so a reply containing both markers adds
		// two history lines and two log entries.
		if (rxBuff.Contains("ok!") == true)
		{
			RichTextBox1.Text = "[" + DateTime.Now + "] - " + Label19.Text + " OK\r\n" + RichTextBox1.Text;
				logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.Close();
				logFile = new FileStream("tk102-2.log", FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.Close();
				logFile.Close();
				logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
				// The status line itself is logged, not the raw reply. Here the command text is
				// masked with MaskPassword.
				logFileWriter.WriteLine("[ From tracker ]  - [" + DateTime.Now + "] - " + MaskPassword(Label19.Text) + " ok!\r\n");
				logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
				logFileWriter.Close();
				logFile.Close();
		}

		if (rxBuff.Contains("fail!") == true)
		{
			RichTextBox1.Text = "[" + DateTime.Now + "] - " + Label19.Text + " fail\r\n" + RichTextBox1.Text;
				logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.Close();
				logFile = new FileStream("tk102-2.log", FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.Close();
				logFile.Close();
				logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				logFileWriter = new StreamWriter(logFile);
				logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
				logFileWriter.WriteLine("[ From tracker ]  - [" + DateTime.Now + "] - " + MaskPassword(Label19.Text) + " fail!\r\n");
				logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
				logFileWriter.Close();
				logFile.Close();
		}

		// Any reply containing uppercase "AT" shows the "Ready for programming" label. Nothing in
		// the shown code hides it again.
		if (rxBuff.Contains("AT") == true)
		{
			Label13.Visible = true;
		}
			}
		}

		// Restore factory settings
	private void Button2_Click(System.Object sender, System.EventArgs e)
		{
			// One outer try covers validation, port opening and writes, so an open or write
			// failure shows the full exception text.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			// The empty check runs first so the user sees the specific message. The next two
			// checks reject lengths other than six; for example "12345" is too short and "1234567"
			// too long.
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// rxBuff is cleared before sending so that the emptiness check below sees only text
			// stored after this point.
			rxBuff = "";
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "begin" + TextBox1.Text;
			// "begin" plus the password is written here and again through command two lines below,
			// so the tracker receives it twice before the save command.
			SerialPort1.Write("begin" + TextBox1.Text +  "\r");
			// Label19 records the command for the history and log lines built in
			// SerialPort1_DataReceived.
			Label19.Text = command;
			string command2 = "save" + password;
			
			// Restore factory settings
			SerialPort1.Write(command + "\r");
			// The 250 ms pause separates the command from the save command that follows it.
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			// When rxBuff is still empty and no bytes are waiting in the input buffer, the handler
			// returns without writing the command to the log.
			if (rxBuff == "" && SerialPort1.BytesToRead == 0)
			{
				return;
			}

			// Logfile
			try{
			FileStream logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			StreamWriter logFileWriter = new StreamWriter(logFile);
			logFileWriter.Close();
			logFile = new FileStream("tk102-2.log", FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
			logFileWriter = new StreamWriter(logFile);
			logFileWriter.Close();
			logFile = new FileStream("tk102-2.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			logFileWriter = new StreamWriter(logFile);
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
			// The command is masked before logging, so the password does not reach the log through
			// this entry.
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "yyyy-MM-dd HH:mm:ss") + "\r\n" + MaskPassword(command));
			logFileWriter.WriteLine(Strings.Format(DateAndTime.Now, "-------------------"));
			logFileWriter.Close();
			logFile.Close();
			} catch(Exception ex)
			{}
			// Setting the local to null affects only this method; TextBox1 still holds the
			// password.
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
		}

		// Save IP and GPRS port
	private void Button3_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule as the other handlers: only a six-character TextBox1 value
			// passes.
			try{
			string command, command2;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			// rxBuff is cleared before the field checks, so even a rejected attempt discards the
			// last reply text.
			rxBuff = "";
			
			// Check for empty IP and port
			if (ip.Text == "")
			{
				Interaction.MsgBox("IP cannot be empty.", MsgBoxStyle.OkOnly);
				return;
			}
			
			// IP and port are checked only for emptiness; their text goes to the tracker
			// unchanged.
			if (port.Text == "")
			{
				Interaction.MsgBox("Port cannot be empty.", MsgBoxStyle.OkOnly);
				return;
			}
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "adminip" + password + " " + ip.Text + " " + port.Text;
			// The save command uses the same password, so it must match the one the tracker
			// currently holds.
			command2 = "save" + password;
			Label19.Text = command;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			// The method ends here either way; the check only decides whether the local password
			// is cleared.
			if (rxBuff == "")
			{
				return;
			}
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Open COM port
	    private void Button1_Click_1(System.Object sender, System.EventArgs e)
	    {
			// Open throws when the port is missing or already in use. The catch replaces the
			// exception with a generic message and leaves the button states unchanged.
			try{
			SerialPort1.Open();
			
			// After a successful Open, IsOpen is true, so this branch covers only a port that
			// reports closed without throwing.
			if (SerialPort1.IsOpen == false)
			{
			    Button1.Enabled = true;
			    Button2.Enabled = false;
			    Button3.Enabled = false;
			    Button4.Enabled = false;
			    return;
			}
			
			// Only the Open button is disabled while the port is open; the designer links Button1
			// to this method.
			Button1.Enabled = false;
			Button2.Enabled = true;
			Button3.Enabled = true;
			Button4.Enabled = true;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("Could not open the port", MsgBoxStyle.OkOnly, null);
				return;
			}
	    }

		// Close COM port
	    private void Button4_Click(System.Object sender, System.EventArgs e)
	    {
			// Closing an already closed port does not throw, so the instruction box is also shown
			// then.
			try{
			SerialPort1.Close();
			
			// Button states are set from the actual port state after Close, rather than assumed.
			if (SerialPort1.IsOpen == false)
			{
			    Button1.Enabled = true;
			    Button2.Enabled = false;
			    Button3.Enabled = false;
			    Button4.Enabled = false;
			}
			else
			{
			    Button1.Enabled = false;
			    Button2.Enabled = true;
			    Button3.Enabled = true;
			    Button4.Enabled = true;
			}
			Microsoft.VisualBasic.Interaction.MsgBox("The COM port has been closed. Please remove the data cable, remove the battery from the tracker, wait a few seconds and insert battery again. Your tracker should be ready for tracking now.", MsgBoxStyle.OkOnly, null);
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("Could not close the port", MsgBoxStyle.OkOnly, null);
				return;
			}
	    }

		// Change password
	    private void Button5_Click(System.Object sender, System.EventArgs e)
	    {
			// The current password in TextBox1 must pass the six-character rule. The new password
			// is checked only for being non-empty.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Microsoft.VisualBasic.Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			
			// Check for empty newPassword
			if (newPassword.Text == "")
			{
				Interaction.MsgBox("Password cannot be empty", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "password" + password + " " + newPassword.Text;
			Label19.Text = command;
			// TextBox1 takes the new password before anything is sent. The save command, later
			// commands and MaskPassword therefore all use the new value, even if the tracker
			// rejects the change.
			TextBox1.Text = newPassword.Text;
			// The save command uses the new password, unlike the other handlers, which save with
			// the current one.
			string command2 = "save" + newPassword.Text;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Change admin nubmer
	private void Button6_Click(System.Object sender, System.EventArgs e)
	    {
			// Same six-character password rule as the other handlers before any port access.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			// The number is sent exactly as typed; the designer's example label shows the
			// international format.
			if (adminNumber.Text == "")
			{
				Interaction.MsgBox("Number cannot be empty", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "admin" + password + " " + adminNumber.Text;
			// GroupBox6, which holds this button, is hidden by the designer, so this handler only
			// runs if the box is made visible.
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}

			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Change tracking interval
	private void Button7_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule as the other handlers, then the interval is read from ComboBox2.
			try{
			string command;
			int requestedInterval;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			// Only empty text is rejected here. Non-numeric text reaches Conversions.ToInteger
			// below, which throws, and the outer catch shows the exception after the port has
			// already been opened.
			if (ComboBox2.Text == "")
			{
				Interaction.MsgBox("Interval cannot be empty", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			requestedInterval = Conversions.ToInteger(ComboBox2.Text);
			if (requestedInterval < 100)
			{
				string interval = "0" + Conversions.ToString(requestedInterval);
				// Example: interval 30 and password "123456" give "t030s***n123456".
				command = "t" + interval + "s***n" + password;
			}
			else
			{
				command = "t" + Conversions.ToString(requestedInterval) + "s***n" + password;
			}
			
			// This check runs after the first if/else and overwrites command for single-digit
			// values, so the order of the two checks matters.
			if (requestedInterval < 10)
			{
				string interval = "00" + Conversions.ToString(requestedInterval);
				command = "t" + interval + "s***n" + password;
			}
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Add custom command
	private void Button8_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule applies, even though the custom command itself may not contain
			// the password.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = customCommand.Text;
			Label19.Text = command;
			// A save with the current password always follows the custom command.
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}

			password = "";
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }


		// Change APN
	private void Button9_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule as the other handlers before the APN name is checked.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			if (apnname.Text == "")
			{
				Interaction.MsgBox("APN cannot be empty", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "apn" + password + " " + apnname.Text;
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			// This handler pauses 800 ms before the save command, where the others pause 250 ms.
			System.Threading.Thread.Sleep(800);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}

            password = "";
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Change APN user
	private void Button10_Click(System.Object sender, System.EventArgs e)
		{
			// Same password rule as the other handlers before the APN user is checked.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			if (apnuser.Text == "")
			{
				Interaction.MsgBox("APN user cannot be empty", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "apnuser" + password + " " + apnuser.Text;
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}

			password = "";
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Change APN password
	private void Button11_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule as the other handlers before the APN password is checked.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			if (apnpasswd.Text == "")
			{
				Interaction.MsgBox("APN password cannot be empty", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "apnpasswd" + password + " " + apnpasswd.Text;
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}
			
			password = "";
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Delete admin number
	private void Button12_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule as the other handlers; it uses the same adminNumber field as
			// Button6_Click.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			if (adminNumber.Text == "")
			{
				Interaction.MsgBox("Number cannot be empty", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "noadmin" + password + " " + adminNumber.Text;
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}
			
			password = "";
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Change to tracker mode
	private void Button13_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule as the other handlers.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "tracker" + password;
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}


			password = "";
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Change to monitor mode
	private void Button14_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule as the other handlers.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "monitor" + password;
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}

			password = "";
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Stop tracking
		private void Button15_Click(System.Object sender, System.EventArgs e)
	    {
			// Same password rule as the other handlers.
			try{
			string command;
			string password = "";
			password = TextBox1.Text;
			
			if (TextBox1.Text == "")
			{
				Interaction.MsgBox(PASSWD_NOEMPTY, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length < 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOSHORT, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if (password.Length > 6 & password != "")
			{
				Interaction.MsgBox(PASSWD_TOOLONG, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				return;
			}
			
			rxBuff = "";
			
			// Open COM port if its not opened yet
			if (SerialPort1.IsOpen == false)
			{
				SerialPort1.Open();
			}
			
			// Prepare command statements
			command = "notn" + password;
			Label19.Text = command;
			string command2 = "save" + password;
			
			SerialPort1.Write(command + "\r");
			System.Threading.Thread.Sleep(250);
			SerialPort1.Write(command2 + "\r");
			if (rxBuff == "")
			{
				return;
			}


			password = "";
			password = null;
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
	    }

		// Open the vendor website in default browser
		private void PictureBox1_Click(System.Object sender, System.EventArgs e)
		{
			// Process.Start with an address hands it to the shell, which opens it in the default
			// handler.
			System.Diagnostics.Process.Start("http://tracker-vendor.example");
		}
		
		// Open the Ebay shop in default browser
		private void LinkLabel1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	    {
			System.Diagnostics.Process.Start("http://stores.ebay.de/gps-shop-example");
	    }

		// Open the webshop in default browser
		private void LinkLabel2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.gps-shop.example");
		}

		// Load the selected profile
		private void Button16_Click(System.Object sender, System.EventArgs e)
		{
			// The reader is declared outside the try so the catch can close it after a partial
			// read.
			XmlReader xmlReader = null;
			try{
			// Load profile
			
			// Show amount of profiles found
			Label16.Text = ComboBox3.Items.Count.ToString();
			
			// Show selected profile
			Label18.Text = Conversions.ToString(ComboBox3.SelectedItem);
			
			// With nothing selected, SelectedItem is null and the label ends up with empty text,
			// which triggers this message.
			if (Label18.Text == "")
			{
				Interaction.MsgBox("What do you think....how should i load a profile which doesnt exist?", MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Prepare reading the XML file
			string strFilename = Conversions.ToString(ComboBox3.SelectedItem);
			
			// DtdProcessing.Prohibit makes a file with a DOCTYPE throw XmlException, and a null
			// XmlResolver stops external resources from being fetched. Both failures end in the
			// generic profile message.
			xmlReader = new XmlTextReader(strFilename) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
			while (xmlReader.Read())
			{
				switch (xmlReader.NodeType)
				{
					case XmlNodeType.Element: // Das ist ein Startelement unter dem die Attribute gefunden werden
				// Cases match by substring and the first matching case wins, so an element named,
				// for example, "newpassword" fills TextBox1. The root "config" matches no case.
				switch (xmlReader.Name)
				{
					case var elementName when elementName.Contains("password"):
						if (xmlReader.AttributeCount > 0)
						{
							// Every attribute of a matched element is copied, so when an element
							// has several attributes the last one decides the field value.
							while (xmlReader.MoveToNextAttribute())
							{
								TextBox1.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("adminip"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								string[] words = xmlReader.Value.Split(' '); // Splits IP and port into words
								ip.Text = words[0]; // IP value
								port.Text = words[1]; // Port value
							}
						}

						break;
					case var elementName when elementName.Contains("apnname"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								apnname.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("apnuser"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								apnuser.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("apnpasswd"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								apnpasswd.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("adminnumber"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								adminNumber.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("trackinginterval"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								// An interval missing from the list is appended and then selected
								// as the last item, so values loaded from profiles accumulate in
								// ComboBox2 for the session.
								if (ComboBox2.Items.Contains(xmlReader.Value))
								{
									ComboBox2.Text = xmlReader.Value;
								}
								else
								{
									ComboBox2.Items.Add(xmlReader.Value);
									int x = ComboBox2.Items.Count;
									ComboBox2.Text = ComboBox2.Items[x - 1].ToString();
								}
							}
						}

						break;
				}
						break;
					case XmlNodeType.Attribute: // Das sind Attribute, die zuvor gef. werden
				break;
					case XmlNodeType.Text: // entsprechender Wert -- wird aber nicht ben.
				break;
					case XmlNodeType.CDATA: // entsprechender Wert -- wird aber nicht ben.
				break;
					case XmlNodeType.EntityReference: // Verweis auf einen Eintrag
				break;
					case XmlNodeType.Entity: // Eintrag/Definition
				break;
					case XmlNodeType.ProcessingInstruction: // diverse Reservierungen
				break;
				case XmlNodeType.Comment:
				break; // Kommentare
				}
			}
			
		// On success the reader is closed here; the catch closes it on failure.
		xmlReader.Close();
		xmlReader = null;
			}
			catch(Exception ex)
			{
				if (xmlReader != null) xmlReader.Close();
				Microsoft.VisualBasic.Interaction.MsgBox("Profile seems empty or doesnt exist.", MsgBoxStyle.OkOnly, null);
			}
		}

		// Create profiles
		private void Button17_Click(System.Object sender, System.EventArgs e)
		{
			// Create a profile
			if (TextBox2.Text == "")
			{
				// Only an empty name is rejected. A name with invalid path characters fails inside
				// the try and shows the generic failure message.
				Microsoft.VisualBasic.Interaction.MsgBox("What do you think, an empty profile name means?", MsgBoxStyle.OkOnly, null);
				return;
			}
			
			try{
			string sPath;
			// As in Form1_Load, GetName leaves only "profiles", so the file is created relative to
			// the working directory; a missing folder makes the writer constructor throw.
			sPath = Microsoft.VisualBasic.FileIO.FileSystem.GetName(Application.StartupPath + @"\profiles");
			UnicodeEncoding uEncode = new UnicodeEncoding();
			// UnicodeEncoding writes UTF-16. Constructing the writer creates or truncates the
			// file, so an existing profile with the same name is replaced by the template.
			XmlTextWriter xmlWriter = new XmlTextWriter(sPath + @"\" + TextBox2.Text + @".xml", uEncode);
			ComboBox3.Items.Clear();
			// The list is refreshed after the writer has created the file, so the new profile is
			// already counted.
			ComboBox3.Items.AddRange(Directory.GetFiles(sPath, "*.xml"));
			Label16.Text = ComboBox3.Items.Count.ToString();
			// Label18 gets the bare name without folder or extension; Button18_Click detects this
			// by the missing directory separator and builds the path itself.
			Label18.Text = TextBox2.Text;
			ComboBox3.Text = Label18.Text;
			
			// Start Formated XMLWriter
			
			{
				xmlWriter.Formatting = Formatting.Indented;
				xmlWriter.Indentation = 4;
				
				xmlWriter.WriteStartDocument();
				// XML doc Start
				xmlWriter.WriteStartElement("config");
				// Start <config>
				xmlWriter.WriteStartElement("password");
				// The new profile holds a fixed template rather than the current field values;
				// Button18_Click is what stores the fields.
				xmlWriter.WriteAttributeString("value", "123456");
				xmlWriter.WriteEndElement();
				// Close <password>
				
				xmlWriter.WriteStartElement("adminip");
				xmlWriter.WriteAttributeString("value", "203.0.113.10 1101");
				xmlWriter.WriteEndElement();
				// Close <adminip>
				
				xmlWriter.WriteStartElement("apnname");
				xmlWriter.WriteAttributeString("value", "internet.eplus.de");
				xmlWriter.WriteEndElement();
				// Close <apnname>
				
				xmlWriter.WriteStartElement("apnuser");
				xmlWriter.WriteAttributeString("value", "blau");
				xmlWriter.WriteEndElement();
				// Close <apnuser>
				
				xmlWriter.WriteStartElement("apnpasswd");
				xmlWriter.WriteAttributeString("value", "blau");
				xmlWriter.WriteEndElement();
				// Close <apnpasswd>
				
				xmlWriter.WriteStartElement("adminnumber");
				xmlWriter.WriteAttributeString("value", "");
				xmlWriter.WriteEndElement();
				// Close <adminnumber>
				
				xmlWriter.WriteStartElement("trackinginterval");
				xmlWriter.WriteAttributeString("value", "30");
				xmlWriter.WriteEndElement();
				// Close <trackinginterval>
				
				// Close <config>
				xmlWriter.WriteEndElement();
				
				// Closing the writer completes the document and releases the file.
				xmlWriter.Close();
			}
				xmlWriter = null;
				uEncode = null;
			
			
			// Ende Formated XMLWriter
			Microsoft.VisualBasic.Interaction.MsgBox("Profile '" + TextBox2.Text + "' has successfully been created.", MsgBoxStyle.OkOnly, null);
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("Create a profile failed.", MsgBoxStyle.OkOnly, null);
			}
		}

		// Write to profile
	private void Button18_Click(System.Object sender, System.EventArgs e)
	    {
			try{
			// The file named by Label18 is deleted first. File.Delete does nothing when the file
			// does not exist, which is the case for a bare name without folder and extension.
			File.Delete(Label18.Text);
			System.Threading.Thread.Sleep(250);
			
			UnicodeEncoding uEncode = new UnicodeEncoding();
			string MyPath = Microsoft.VisualBasic.FileIO.FileSystem.GetName(Application.StartupPath + @"\profiles");
			XmlTextWriter xmlWriter;
			
			// A label holding a path from the combo box, such as "profiles\car.xml", is used
			// as-is. A bare name from Button17_Click, such as "car", becomes "profiles\car.xml".
			// The designer text "none" would become "profiles\none.xml".
			if (Label18.Text.Contains(Path.DirectorySeparatorChar.ToString()))
			{
				xmlWriter = new XmlTextWriter(Label18.Text, uEncode);
			}
			else
			{
				xmlWriter = new XmlTextWriter(MyPath + @"\" + Label18.Text + @".xml", uEncode);
			}
			
			// Start Formated XMLWriter
			
			{
				xmlWriter.Formatting = Formatting.Indented;
				xmlWriter.Indentation = 4;
				
				xmlWriter.WriteStartDocument();
				// XML doc Start
				xmlWriter.WriteStartElement("config");
				// Start <config>
				xmlWriter.WriteStartElement("password");
				xmlWriter.WriteAttributeString("value", TextBox1.Text);
				xmlWriter.WriteEndElement();
				// Close <password>
				
				xmlWriter.WriteStartElement("adminip");
				// Joins IP and port with one space, the format the profile readers split apart
				// again.
				xmlWriter.WriteAttributeString("value", ip.Text + ' ' + port.Text);
				xmlWriter.WriteEndElement();
				// Close <adminip>
				
				xmlWriter.WriteStartElement("apnname");
				xmlWriter.WriteAttributeString("value", apnname.Text);
				xmlWriter.WriteEndElement();
				// Close <apnname>
				
				xmlWriter.WriteStartElement("apnuser");
				xmlWriter.WriteAttributeString("value", apnuser.Text);
				xmlWriter.WriteEndElement();
				// Close <apnuser>
				
				xmlWriter.WriteStartElement("apnpasswd");
				xmlWriter.WriteAttributeString("value", apnpasswd.Text);
				xmlWriter.WriteEndElement();
				// Close <apnpasswd>
				
				xmlWriter.WriteStartElement("adminnumber");
				xmlWriter.WriteAttributeString("value", adminNumber.Text);
				xmlWriter.WriteEndElement();
				// Close <adminnumber>

				xmlWriter.WriteStartElement("trackinginterval");
				xmlWriter.WriteAttributeString("value", ComboBox2.Text);
				xmlWriter.WriteEndElement();
				// Close <trackinginterval>
				
				// Close <config>
				xmlWriter.WriteEndElement();
				
				// The writer creates or truncates the target itself, so the earlier delete is not
				// needed for overwriting.
				xmlWriter.Close();
			}
				Microsoft.VisualBasic.Interaction.MsgBox("Values have been written to profile '" + Label18.Text + "'.", MsgBoxStyle.OkOnly, null);
				xmlWriter = null;

			// Ende Formated XMLWriter
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("Write to profile failed.", MsgBoxStyle.OkOnly, null);
			}
	    }

		// Reset all fields to make way for creating a new profile
	private void Button19_Click(System.Object sender, System.EventArgs e)
		{
			// ComboBox2, newPassword and customCommand are not cleared and keep their values.
			try{
				TextBox1.Text = "";
				ip.Text = "";
				port.Text = "";
				adminNumber.Text = "";
				// Label21 is hidden by the designer, so clearing it has no visible effect.
				Label21.Text = "";
				apnname.Text = "";
				apnuser.Text = "";
				apnpasswd.Text = "";
			}
			catch(Exception ex)
			{
				Microsoft.VisualBasic.Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
		}
		
		// Load profile based on selection in combobox
	private void ComboBox3_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// x is reused further down for the interval list count.
			int x = ComboBox3.Items.Count;
			if (x > 0)
			{
				Label18.Text = ComboBox3.Items[x - 1].ToString();
			}
			
			// Load profile
			XmlReader xmlReader = null;
			try{
			// Show amount of profiles found
			Label16.Text = ComboBox3.Items.Count.ToString();
			
			// Show selected profile
			Label18.Text = Conversions.ToString(ComboBox3.SelectedItem);
			
			if (Label18.Text == "")
			{
				Interaction.MsgBox("What do you think....how should i load a profile which doesnt exist?", MsgBoxStyle.OkOnly, null);
				return;
			}
			
			// Prepare reading the XML file
			string strFilename = Label18.Text;
			
			// Same reader settings and element handling as Button16_Click. Selecting a profile
			// only fills the fields; nothing is sent to the tracker until the Write buttons are
			// pressed.
			xmlReader = new XmlTextReader(strFilename) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
			while (xmlReader.Read())
			{
				switch (xmlReader.NodeType)
				{
					case XmlNodeType.Element: // Das ist ein Startelement unter dem die Attribute gefunden werden
				switch (xmlReader.Name)
				{
					case var elementName when elementName.Contains("password"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								TextBox1.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("adminip"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								string[] words = xmlReader.Value.Split(' '); // Splits IP and port into words
								ip.Text = words[0]; // IP value
								port.Text = words[1]; // Port value
							}
						}

						break;
					case var elementName when elementName.Contains("apnname"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								apnname.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("apnuser"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								apnuser.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("apnpasswd"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								apnpasswd.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("adminnumber"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								adminNumber.Text = xmlReader.Value;
							}
						}

						break;
					case var elementName when elementName.Contains("trackinginterval"):
						if (xmlReader.AttributeCount > 0)
						{
							while (xmlReader.MoveToNextAttribute())
							{
								if (ComboBox2.Items.Contains(xmlReader.Value))
								{
									ComboBox2.Text = xmlReader.Value;
								}
								else
								{
									// An unknown interval is appended to the list and then
									// selected by its position as the last item.
									ComboBox2.Items.Add(xmlReader.Value);
									x = ComboBox2.Items.Count;
									ComboBox2.Text = ComboBox2.Items[x - 1].ToString();
								}
							}
						}

						break;
				}
						break;
					case XmlNodeType.Attribute: // Das sind Attribute, die zuvor gef. werden
				break;
					case XmlNodeType.Text: // entsprechender Wert -- wird aber nicht ben.
				break;
					case XmlNodeType.CDATA: // entsprechender Wert -- wird aber nicht ben.
				break;
					case XmlNodeType.EntityReference: // Verweis auf einen Eintrag
				break;
					case XmlNodeType.Entity: // Eintrag/Definition
				break;
					case XmlNodeType.ProcessingInstruction: // diverse Reservierungen
				break;
				case XmlNodeType.Comment:
				break; // Kommentare
				}
			}
			
		// On success the reader is closed here; the catch closes it on failure.
		xmlReader.Close();
		xmlReader = null;
			}
			catch(Exception ex)
			{
				if (xmlReader != null) xmlReader.Close();
				Microsoft.VisualBasic.Interaction.MsgBox("Profile seems empty or doesnt exist.", MsgBoxStyle.OkOnly, null);
			}
	}

		private void Button16_Click_1(object sender, EventArgs e)
		{

		}
	}

}
