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
			// Waits 200 ms after opening a port; 115200 is the baud rate until one is chosen.
			Program.communicator = new ComPortCommunicator(200, 115200);
			Program.communicator.getAvailableComPort();
			Application.EnableVisualStyles();
			Application.Run(Program.windowMain);
		}

		public static ComPortCommunicator communicator;

		public static WindowMain windowMain;
	}
}
