using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace SerialLauncher
{
	/// <summary>
	/// Stand-in for the receive event of Windows' serial driver. Mono on Linux never raises
	/// SerialPort.DataReceived, so this runs the program's own entry point unchanged and, on a
	/// background thread, raises DataReceived on the program's open port whenever bytes are
	/// waiting, through SerialPort's internal OnDataReceived.
	/// </summary>
	public static class Launcher
	{
		[STAThread]
		public static void Main()
		{
			Type program = Type.GetType("SerialMonitorV1.Program, SerialMonitorV1", true);
			ManualResetEvent ended = new ManualResetEvent(false);
			Thread driver = new Thread(() => Launcher.RaiseDataReceived(program.GetField("communicator"), ended));
			driver.IsBackground = true;
			driver.Start();
			program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			ended.Set();
			driver.Join();
		}

		private static void RaiseDataReceived(FieldInfo communicator, WaitHandle ended)
		{
			FieldInfo serialPort = communicator.FieldType.GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance);
			MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
			object[] chars = new object[]
			{
				Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null)
			};
			while (!ended.WaitOne(10))
			{
				object current = communicator.GetValue(null);
				SerialPort port = current == null ? null : (SerialPort)serialPort.GetValue(current);
				try
				{
					if (port != null && port.IsOpen && port.BytesToRead > 0)
					{
						onDataReceived.Invoke(port, chars);
					}
				}
				catch (Exception)
				{
					// The port was closed, or the window went away, between the check and the read.
				}
			}
		}
	}
}
