using System;
using System.Windows.Forms;

namespace SerialMonitorV1
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			// The window is created before the communicator, so nothing in the WindowMain
			// constructor may use Program.communicator.
			Program.windowMain = new WindowMain();
			// Arguments 200 and 115200 pass to ComPortCommunicator as given.
			Program.communicator = new ComPortCommunicator(200, 115200);
			Program.communicator.getAvailableComPort();
			Application.EnableVisualStyles();
			Application.Run(Program.windowMain);
		}

		public static ComPortCommunicator communicator;

		public static WindowMain windowMain;
	}
}
