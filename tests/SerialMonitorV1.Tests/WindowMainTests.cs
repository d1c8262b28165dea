/*
 * Tests the main window without any serial device: the startup state of the port list and status
 * bar, recalling sent lines with Up and Down, Clear Window, the single Com Port Setup window and
 * the settings it stores, Exit, and the About menu. Each test starts the program through App; all
 * except the Exit test close it with App.Stop.
 */
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SerialMonitorV1;
using Xunit;

namespace SerialMonitorV1.Tests
{
	public class WindowMainTests
	{
		[Fact]
		public void StartListsThePortsAndSelectsTheLast()
		{
			Thread ui = App.Start();
			App.Do(() =>
			{
				WindowMain window = Program.windowMain;
				// The expected list comes from the machine's ports at test time; Last needs at
				// least one port to be listed.
				string[] ports = SerialPort.GetPortNames();
				ComboBox portSelect = App.Get<ComboBox>(window, "comboBox_PortSelect");
				Assert.Equal("Serial Monitor V1", window.Text);
				Assert.Equal(ports, portSelect.Items.Cast<string>());
				Assert.Equal(ports.Last(), portSelect.SelectedItem);
				Assert.Equal(ports.Last(), App.Get<ToolStripStatusLabel>(window, "toolStripStatus_PortName").Text);
				Assert.Equal(Color.Red, App.Get<ToolStripStatusLabel>(window, "toolStripStatus_LedConnection").ForeColor);
				// The panel must be tall enough to show the whole Connect button.
				Assert.True(App.Get<Panel>(window, "panel4").Height >= App.Get<Button>(window, "button_Connect").Bottom);
			});
			App.Stop(ui);
		}

		[Fact]
		public void UpAndDownRecallSentLinesAndWrap()
		{
			Thread ui = App.Start();
			App.Do(() =>
			{
				TextBox txData = App.Get<TextBox>(Program.windowMain, "textBox_TxData");
				// "second" is sent twice, but a repeat of the newest is not stored, so the history
				// holds two lines.
				foreach (string line in new string[] { "first", "second", "second" })
				{
					txData.Text = line;
					// SuppressKeyPress shows that Enter is consumed and not typed into the box.
					Assert.True(App.Key(Keys.Return).SuppressKeyPress);
					Assert.Equal("", txData.Text);
				}
				// Down goes from the newest to the oldest, then wraps to the blank slot after the newest.
				string[] down = new string[] { "second", "first", "" };
				foreach (string expected in down)
				{
					Assert.True(App.Key(Keys.Down).SuppressKeyPress);
					Assert.Equal(expected, txData.Text);
				}
				// Up from the blank slot wraps to the oldest.
				App.Key(Keys.Up);
				Assert.Equal("first", txData.Text);
			});
			App.Stop(ui);
		}

		[Fact]
		public void ClearWindowEmptiesBothBoxes()
		{
			Thread ui = App.Start();
			App.Do(() =>
			{
				App.Get<RichTextBox>(Program.windowMain, "richTextBox_RxData").Text = "received";
				App.Get<TextBox>(Program.windowMain, "textBox_TxData").Text = "typed";
				App.Click("clearWindowToolStripMenuItem");
				Assert.Equal("", App.Get<RichTextBox>(Program.windowMain, "richTextBox_RxData").Text);
				Assert.Equal("", App.Get<TextBox>(Program.windowMain, "textBox_TxData").Text);
			});
			App.Stop(ui);
		}

		[Fact]
		public void ComPortSetupKeepsOneWindowAndStoresWhatOkSets()
		{
			Thread ui = App.Start();
			App.Do(() =>
			{
				App.Click("comPortSetupToolStripMenuItem");
				// A second click while the window is open must not open another one; Single fails
				// if two are open.
				App.Click("comPortSetupToolStripMenuItem");
				WindowComPortSetup setup = Application.OpenForms.OfType<WindowComPortSetup>().Single();
				Assert.Equal(115200, App.Get<ComboBox>(setup, "comboBox_BaudRate").SelectedItem);
				Assert.Equal(8, App.Get<ComboBox>(setup, "comboBox_DataBits").SelectedItem);
				Assert.Equal(Parity.None, App.Get<ComboBox>(setup, "comboBox_Parity").SelectedItem);
				Assert.Equal(StopBits.One, App.Get<ComboBox>(setup, "comboBox_StopBits").SelectedItem);
				App.Get<ComboBox>(setup, "comboBox_BaudRate").SelectedItem = 9600;
				App.Get<ComboBox>(setup, "comboBox_DataBits").SelectedItem = 7;
				App.Get<ComboBox>(setup, "comboBox_Parity").SelectedItem = Parity.Even;
				App.Get<ComboBox>(setup, "comboBox_StopBits").SelectedItem = StopBits.Two;
				App.Get<Button>(setup, "button_OK").PerformClick();
				// OK closes the window.
				Assert.Empty(Application.OpenForms.OfType<WindowComPortSetup>());
				Assert.Equal(9600, Program.communicator.getBaudrates());
				Assert.Equal(7, Program.communicator.getDataBits());
				Assert.Equal(Parity.Even, Program.communicator.getParityBit());
				Assert.Equal(StopBits.Two, Program.communicator.getStopBit());

				// Once closed it opens again, and closing without OK keeps the stored settings.
				App.Click("comPortSetupToolStripMenuItem");
				setup = Application.OpenForms.OfType<WindowComPortSetup>().Single();
				Assert.Equal(9600, App.Get<ComboBox>(setup, "comboBox_BaudRate").SelectedItem);
				App.Get<ComboBox>(setup, "comboBox_BaudRate").SelectedItem = 300;
				// Closing without OK must leave the stored 9600 unchanged.
				setup.Close();
				Assert.Equal(9600, Program.communicator.getBaudrates());
			});
			App.Stop(ui);
		}

		[Fact]
		public void ExitClosesThePortAndEndsTheProgram()
		{
			Thread ui = App.Start();
			App.Do(() => App.Click("exitToolStripMenuItem"));
			// Exit ends the message loop, so the UI thread finishes; App.Stop is not used because
			// the window is already gone.
			Assert.True(ui.Join(10000), "the program did not end");
			// Exit also closes the port.
			Assert.False(Program.communicator.getConnectionStatus());
		}

		[Fact]
		public void AboutShowsTheMakerAndReleaseDateDisabled()
		{
			Thread ui = App.Start();
			App.Do(() =>
			{
				ToolStripMenuItem about = App.Get<ToolStripMenuItem>(Program.windowMain, "aboutToolStripMenuItem");
				// All four items are disabled, so they only show text; item 2 holds the release
				// line.
				Assert.Equal(4, about.DropDownItems.Count);
				Assert.All(about.DropDownItems.Cast<ToolStripItem>(), item => Assert.False(item.Enabled));
				Assert.Contains("Released on 16/10/2024", about.DropDownItems[2].Text);
			});
			App.Stop(ui);
		}
	}
}
