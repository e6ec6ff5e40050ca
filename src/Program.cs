using System;
using System.Windows.Forms;

namespace SerialPort_Test
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			// Form1_Load runs on Show; when it refuses the licence it closes the form, and the tool ends
			// (Mono's message loop would wait on for a quit that its message box took)
			Form1 form = new Form1();
			form.Show();
			if (!form.IsDisposed)
				Application.Run(form);
		}
	}
}
