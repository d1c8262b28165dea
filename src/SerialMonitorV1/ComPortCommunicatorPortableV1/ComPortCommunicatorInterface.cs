/*
 * Relays communicator events to the main window: port name, refreshed port list, connection state
 * and received text, which the window appends on its UI thread.
 */
namespace SerialMonitorV1.ComPortCommunicatorPortableV1
{
	internal class ComPortCommunicatorInterface
	{
		public void updateConnectionStatus()
		{
			Program.windowMain.setToolStripStatusPortName(Program.communicator.getPortName());
			Program.windowMain.refreshComboBoxPortSelect();
			bool connectionStatus = Program.communicator.getConnectionStatus();
			if (connectionStatus)
			{
				Program.windowMain.updateConnect();
			}
			else
			{
				Program.windowMain.updateDisconnect();
			}
		}

		public void notifyPortDisconnected()
		{
		}

		public void getRxDataStream(string dataStream)
		{
			this.RxDataString += dataStream;
			Program.windowMain.getRxDataStream(this.RxDataString);
			// Emptied after each forward, so each call passes on only its own chunk.
			this.RxDataString = "";
		}

		private string RxDataString = "";
	}
}
