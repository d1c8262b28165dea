using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace SerialMonitorV1.Tests
{
	/// <summary>
	/// The device's end of the virtual serial port that stubs/virtual-port.sh sets up; the program
	/// sees the other end as /dev/ttyUSB0.
	/// </summary>
	internal sealed class Device : IDisposable
	{
		public const string Port = "/dev/ttyUSB0";

		private readonly FileStream stream = new FileStream("/tmp/ttyDevice0", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);

		// Reads exactly the bytes the program sent, so no read is left waiting for the next test.
		public string Read(int count)
		{
			byte[] buffer = new byte[count];
			for (int got = 0; got < count; )
			{
				Task<int> read = this.stream.ReadAsync(buffer, got, count - got);
				Assert.True(read.Wait(5000), "the device got " + got + " of " + count + " bytes");
				got += read.Result;
			}
			return Encoding.ASCII.GetString(buffer);
		}

		public void Write(string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			this.stream.Write(bytes, 0, bytes.Length);
			this.stream.Flush();
		}

		// What stty reports for the program's end, as it set the line up.
		public static string Settings()
		{
			Process stty = Process.Start(new ProcessStartInfo("stty", "-F " + Device.Port) { UseShellExecute = false, RedirectStandardOutput = true });
			string settings = stty.StandardOutput.ReadToEnd();
			stty.WaitForExit();
			return settings;
		}

		public void Dispose()
		{
			this.stream.Dispose();
		}
	}
}
