/*
 * Drives the main window on its own UI thread through App. Each test picks the virtual port the
 * way a person does, then clicks Connect, and checks the connection status, the Connect button
 * text and the LED colour together. The Device end of the port is used to read the bytes the
 * program writes, to feed it bytes, and to check the line speed through stty. Each test starts the
 * program with App.Start and ends it with App.Stop; assertions inside App.Do run on the UI thread,
 * and a failure comes back through Invoke to fail the test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SerialMonitorV1;
using Xunit;

namespace SerialMonitorV1.Tests
{
	/// <summary>
	/// The serial jobs, on the virtual port of stubs/: never on the machine's own /dev/ttyS*.
	/// </summary>
	public class SerialPortTests
	{
		// Opens the port list and picks the virtual port, as a person does.
		private static void PickVirtualPort()
		{
			ComboBox portSelect = App.Get<ComboBox>(Program.windowMain, "comboBox_PortSelect");
			// Firing OnDropDown makes the window fill its list again, so the virtual port is among
			// the items before it is selected.
			App.Fire(portSelect, "OnDropDown", EventArgs.Empty);
			portSelect.SelectedItem = Device.Port;
			// If the port were not listed, the selection would not take and this check fails.
			Assert.Equal(Device.Port, portSelect.SelectedItem);
		}

		private static void AssertConnected(bool connected)
		{
			Assert.Equal(connected, Program.communicator.getConnectionStatus());
			Assert.Equal(connected ? "Disconnect" : "Connect", App.Get<Button>(Program.windowMain, "button_Connect").Text);
			// LimeGreen means connected and Red means disconnected; both the button text and the
			// LED must agree with the communicator.
			Assert.Equal(connected ? Color.LimeGreen : Color.Red, App.Get<ToolStripStatusLabel>(Program.windowMain, "toolStripStatus_LedConnection").ForeColor);
		}

		private static void ClickConnect()
		{
			App.Get<Button>(Program.windowMain, "button_Connect").PerformClick();
		}

		[Fact]
		public void OpeningThePortListDisconnectsAndThePickedPortIsOpened()
		{
			Thread ui = App.Start();
			App.Do(() =>
			{
				SerialPortTests.PickVirtualPort();
				SerialPortTests.ClickConnect();
				SerialPortTests.AssertConnected(true);
				Assert.Equal(Device.Port, App.Get<ToolStripStatusLabel>(Program.windowMain, "toolStripStatus_PortName").Text);
				ComboBox portSelect = App.Get<ComboBox>(Program.windowMain, "comboBox_PortSelect");
				// Opening the list while connected must drop the connection before the list is
				// refilled.
				App.Fire(portSelect, "OnDropDown", EventArgs.Empty);
				SerialPortTests.AssertConnected(false);
				Assert.Contains(Device.Port, portSelect.Items.Cast<string>());
			});
			App.Stop(ui);
		}

		[Fact]
		public void ConnectTogglesTheLedAndTheButton()
		{
			Thread ui = App.Start();
			App.Do(() =>
			{
				SerialPortTests.PickVirtualPort();
				SerialPortTests.ClickConnect();
				SerialPortTests.AssertConnected(true);
				SerialPortTests.ClickConnect();
				SerialPortTests.AssertConnected(false);
			});
			App.Stop(ui);
		}

		[Fact]
		public void AMissingPortShowsItsErrorAndStaysClosed()
		{
			Thread ui = App.Start();
			// The port vanished after it was listed.
			App.Do(() => Program.communicator.setPortName("/dev/ttyUSB9"));
			// BeginInvoke is used rather than Invoke because the click opens a modal message box,
			// and Invoke would not return until that box closed; this thread polls for the box
			// meanwhile.
			IAsyncResult click = Program.windowMain.BeginInvoke(new Action(SerialPortTests.ClickConnect));
			Form messageBox = null;
			for (int i = 0; i < 100 && messageBox == null; i++)
			{
				Thread.Sleep(50);
				// The message box is taken to be any open form other than the main window.
				messageBox = (Form)Program.windowMain.Invoke(new Func<Form>(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Program.windowMain)));
			}
			Assert.NotNull(messageBox);
			// The shown text is read from the box's private msgbox_text field; the OS error for a
			// missing device node must appear in it.
			Assert.Contains("No such file or directory", (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox));
			App.Do(() => messageBox.Close());
			// Waits for the click handler to finish once the box is gone, so the state check below
			// sees the final state.
			Program.windowMain.EndInvoke(click);
			App.Do(() => SerialPortTests.AssertConnected(false));
			App.Stop(ui);
		}

		[Fact]
		public void ALineGoesOutWithTheChosenEndingAndNotWhileDisconnected()
		{
			Thread ui = App.Start();
			using (Device device = new Device())
			{
				App.Do(() =>
				{
					TextBox txData = App.Get<TextBox>(Program.windowMain, "textBox_TxData");
					txData.Text = "lost";
					// Enter while disconnected must send nothing: if "lost" reached the device, it
					// would come first and the first read below would not equal "line" plus its
					// ending.
					App.Key(Keys.Return);
					SerialPortTests.PickVirtualPort();
					SerialPortTests.ClickConnect();
				});
				// Each pair is the line-ending menu item to click and the bytes it should add
				// after the text.
				string[][] endings = new string[][]
				{
					new string[] { "nToolStripMenuItem", "\n" },
					new string[] { "rToolStripMenuItem", "\r" },
					new string[] { "nrToolStripMenuItem", "\n\r" },
					new string[] { "rnToolStripMenuItem", "\r\n" },
					new string[] { "noneToolStripMenuItem", "" }
				};
				bool enter = false;
				foreach (string[] ending in endings)
				{
					// Enter and the Send button take turns.
					enter = !enter;
					App.Do(() =>
					{
						App.Click(ending[0]);
						App.Get<TextBox>(Program.windowMain, "textBox_TxData").Text = "line";
						if (enter)
						{
							App.Key(Keys.Return);
						}
						else
						{
							App.Get<Button>(Program.windowMain, "button_Send").PerformClick();
						}
						// The box must be emptied after a send, whichever way the send was
						// triggered.
						Assert.Equal("", App.Get<TextBox>(Program.windowMain, "textBox_TxData").Text);
					});
					// The read runs on the test thread after App.Do returns; 4 is the length of
					// "line", so the "\r\n" ending reads 6 bytes.
					Assert.Equal("line" + ending[1], device.Read(4 + ending[1].Length));
				}
			}
			App.Stop(ui);
		}

		[Fact]
		public void WhatTheDeviceSendsIsAppendedAndScrolledTo()
		{
			Thread ui = App.Start();
			using (Device device = new Device())
			{
				App.Do(() =>
				{
					// The preset text shows that received data is appended rather than replacing
					// what is shown.
					App.Get<RichTextBox>(Program.windowMain, "richTextBox_RxData").Text = "before ";
					SerialPortTests.PickVirtualPort();
					SerialPortTests.ClickConnect();
				});
				device.Write("from the device");
				string shown = "";
				// Received data arrives asynchronously, so the text is polled up to 100 times at
				// 50 ms intervals.
				for (int i = 0; i < 100 && shown != "before from the device"; i++)
				{
					Thread.Sleep(50);
					App.Do(() => shown = App.Get<RichTextBox>(Program.windowMain, "richTextBox_RxData").Text);
				}
				Assert.Equal("before from the device", shown);
				// A caret at the end of the text shows that the box scrolled to the newest data.
				App.Do(() => Assert.Equal(shown.Length, App.Get<RichTextBox>(Program.windowMain, "richTextBox_RxData").SelectionStart));
			}
			App.Stop(ui);
		}

		[Fact]
		public void ComPortSetupTakesEffectOnTheNextConnect()
		{
			Thread ui = App.Start();
			App.Do(() =>
			{
				SerialPortTests.PickVirtualPort();
				SerialPortTests.ClickConnect();
				App.Click("comPortSetupToolStripMenuItem");
				WindowComPortSetup setup = Application.OpenForms.OfType<WindowComPortSetup>().Single();
				// The speed is changed while the port is still open.
				App.Get<ComboBox>(setup, "comboBox_BaudRate").SelectedItem = 9600;
				App.Get<Button>(setup, "button_OK").PerformClick();
			});
			// OK only stores the setting, so the open line still runs at 115200.
			Assert.Contains("speed 115200 baud", Device.Settings());
			App.Do(() =>
			{
				// Disconnecting and connecting again makes the stored setting take effect.
				SerialPortTests.ClickConnect();
				SerialPortTests.ClickConnect();
			});
			Assert.Contains("speed 9600 baud", Device.Settings());
			App.Stop(ui);
		}
	}
}
