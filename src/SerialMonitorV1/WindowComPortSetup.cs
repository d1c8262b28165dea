/*
 * Lets the user pick a baud rate, data bits, parity and stop bits from fixed lists, starting from
 * the values Program.communicator holds when the window is built. OK writes the four selections
 * back to the communicator and closes the window. Closing it by any route, OK or not, clears the
 * main window's open flag through FormClosed, so the main window can open a new setup window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace SerialMonitorV1
{
	/// <summary>
	/// Com Port Setup window: shows the communicator's baud rate, data bits, parity and stop bits,
	/// and hands the chosen ones back on OK.
	/// </summary>
	public class WindowComPortSetup : Form
	{
		public WindowComPortSetup()
		{
			this.InitializeComponent();
			// SelectedItem finds the item by Equals on the boxed values, so a returned 115200
			// selects the 115200 item added in InitializeComponent.
			this.comboBox_BaudRate.SelectedItem = Program.communicator.getBaudrates();
			this.comboBox_DataBits.SelectedItem = Program.communicator.getDataBits();
			this.comboBox_Parity.SelectedItem = Program.communicator.getParityBit();
			this.comboBox_StopBits.SelectedItem = Program.communicator.getStopBit();
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			// The settings are only stored here; connectComPort copies them into the port on the
			// next connect.
			Program.communicator.setBaudrates((int)this.comboBox_BaudRate.SelectedItem);
			Program.communicator.setDataBits((int)this.comboBox_DataBits.SelectedItem);
			Program.communicator.setParityBit((Parity)this.comboBox_Parity.SelectedItem);
			Program.communicator.setStopBit((StopBits)this.comboBox_StopBits.SelectedItem);
			// Close raises FormClosed, which clears the main window's open flag.
			base.Close();
		}

		private void WindowComPortSetup_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Lets the main window open a new setup window once this one is gone.
			Program.windowMain.setWindowComPortSetupIsOpenFlag(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label_BaudRate = new Label();
			this.comboBox_BaudRate = new ComboBox();
			this.label_DataBits = new Label();
			this.comboBox_DataBits = new ComboBox();
			this.label_Parity = new Label();
			this.comboBox_Parity = new ComboBox();
			this.label_StopBits = new Label();
			this.comboBox_StopBits = new ComboBox();
			this.button_OK = new Button();
			base.SuspendLayout();
			this.label_BaudRate.Location = new Point(12, 15);
			this.label_BaudRate.Name = "label_BaudRate";
			this.label_BaudRate.Size = new Size(80, 13);
			this.label_BaudRate.Text = "Baud Rate";
			this.comboBox_BaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_BaudRate.Items.AddRange(new object[]
			{
				300,
				600,
				1200,
				2400,
				4800,
				9600,
				14400,
				19200,
				38400,
				57600,
				115200
			});
			this.comboBox_BaudRate.Location = new Point(100, 12);
			this.comboBox_BaudRate.Name = "comboBox_BaudRate";
			this.comboBox_BaudRate.Size = new Size(121, 21);
			this.comboBox_BaudRate.TabIndex = 0;
			this.label_DataBits.Location = new Point(12, 42);
			this.label_DataBits.Name = "label_DataBits";
			this.label_DataBits.Size = new Size(80, 13);
			this.label_DataBits.Text = "Data Bits";
			this.comboBox_DataBits.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_DataBits.Items.AddRange(new object[]
			{
				5,
				6,
				7,
				8
			});
			this.comboBox_DataBits.Location = new Point(100, 39);
			this.comboBox_DataBits.Name = "comboBox_DataBits";
			this.comboBox_DataBits.Size = new Size(121, 21);
			this.comboBox_DataBits.TabIndex = 1;
			this.label_Parity.Location = new Point(12, 69);
			this.label_Parity.Name = "label_Parity";
			this.label_Parity.Size = new Size(80, 13);
			this.label_Parity.Text = "Parity";
			this.comboBox_Parity.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_Parity.Items.AddRange(new object[]
			{
				Parity.None,
				Parity.Odd,
				Parity.Even,
				Parity.Mark,
				Parity.Space
			});
			this.comboBox_Parity.Location = new Point(100, 66);
			this.comboBox_Parity.Name = "comboBox_Parity";
			this.comboBox_Parity.Size = new Size(121, 21);
			this.comboBox_Parity.TabIndex = 2;
			this.label_StopBits.Location = new Point(12, 96);
			this.label_StopBits.Name = "label_StopBits";
			this.label_StopBits.Size = new Size(80, 13);
			this.label_StopBits.Text = "Stop Bits";
			this.comboBox_StopBits.DropDownStyle = ComboBoxStyle.DropDownList;
			// SerialPort refuses StopBits.None, so it is not offered.
			this.comboBox_StopBits.Items.AddRange(new object[]
			{
				StopBits.One,
				StopBits.OnePointFive,
				StopBits.Two
			});
			this.comboBox_StopBits.Location = new Point(100, 93);
			this.comboBox_StopBits.Name = "comboBox_StopBits";
			this.comboBox_StopBits.Size = new Size(121, 21);
			this.comboBox_StopBits.TabIndex = 3;
			this.button_OK.Location = new Point(146, 125);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.TabIndex = 4;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += this.button_OK_Click;
			base.AcceptButton = this.button_OK;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(234, 161);
			base.Controls.Add(this.label_BaudRate);
			base.Controls.Add(this.comboBox_BaudRate);
			base.Controls.Add(this.label_DataBits);
			base.Controls.Add(this.comboBox_DataBits);
			base.Controls.Add(this.label_Parity);
			base.Controls.Add(this.comboBox_Parity);
			base.Controls.Add(this.label_StopBits);
			base.Controls.Add(this.comboBox_StopBits);
			base.Controls.Add(this.button_OK);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "WindowComPortSetup";
			this.Text = "Com Port Setup";
			base.FormClosed += this.WindowComPortSetup_FormClosed;
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Nothing in InitializeComponent assigns this, so Dispose finds it null and skips it.
		/// </summary>
		private IContainer components;

		private Label label_BaudRate;

		private ComboBox comboBox_BaudRate;

		private Label label_DataBits;

		private ComboBox comboBox_DataBits;

		private Label label_Parity;

		private ComboBox comboBox_Parity;

		private Label label_StopBits;

		private ComboBox comboBox_StopBits;

		private Button button_OK;
	}
}
