/*
 * Main serial monitor window: it shows received text, sends typed lines and reflects connection
 * state, all through the shared Program.communicator. Received text arrives through
 * getRxDataStream, which moves onto the UI thread before appending to the read-only box. Sending
 * adds the chosen end-of-line suffix and records the plain line in a history that the Up and Down
 * keys walk through. Opening the port drop-down disconnects and rescans, and picking an entry sets
 * the communicator's port name.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SerialCommV1;

namespace SerialMonitorV1
{
	public class WindowMain : Form
	{
		public WindowMain()
		{
			this.InitializeComponent();
			// Holds sent lines so the Up and Down keys can recall them.
			this.textHistory = new TextHistory(30);
		}

		public void setToolStripStatusPortName(string name)
		{
			this.toolStripStatus_PortName.Text = name;
		}

		public void updateConnect()
		{
			this.toolStripStatus_LedConnection.ForeColor = Color.LimeGreen;
			this.button_Connect.Text = "Disconnect";
		}

		public void updateDisconnect()
		{
			this.toolStripStatus_LedConnection.ForeColor = Color.Red;
			this.button_Connect.Text = "Connect";
		}

		private void comPortSetupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// While the flag is true, a click only brings the existing setup window forward;
			// setWindowComPortSetupIsOpenFlag is the only way shown to clear it.
			if (!this.WindowComPortSetupIsOpenFlag)
			{
				this.windowComPortSetup = new WindowComPortSetup();
				this.windowComPortSetup.Show();
				this.WindowComPortSetupIsOpenFlag = true;
				return;
			}
			this.windowComPortSetup.BringToFront();
		}

		public void setWindowComPortSetupIsOpenFlag(bool state)
		{
			this.WindowComPortSetupIsOpenFlag = state;
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The port is disconnected before the form is disposed, so closing from the menu also
			// releases the port.
			Program.communicator.disconnectComPort();
			base.Dispose();
		}

		private void clearWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.richTextBox_RxData.Text = "";
			this.textBox_TxData.Text = "";
		}

		private void appendRichTextBox_RxData(string value)
		{
			// Assigning Text rewrites the whole content, and the caret is then moved to the end so
			// the view scrolls to the newest data.
			this.richTextBox_RxData.Text += value;
			this.richTextBox_RxData.SelectionStart = this.richTextBox_RxData.Text.Length;
			this.richTextBox_RxData.SelectionLength = this.richTextBox_RxData.Text.Length;
			this.richTextBox_RxData.ScrollToCaret();
		}

		public void getRxDataStream(string RxDataString)
		{
			// Invoke runs the append on the thread that owns the form and waits for it to finish,
			// so this can be called from another thread.
			base.Invoke(new Action<string>(this.appendRichTextBox_RxData), new object[]
			{
				RxDataString
			});
		}

		public void bottonConnect()
		{
			// Toggles based on the communicator's current state, not on the button text.
			if (Program.communicator.getConnectionStatus())
			{
				Program.communicator.disconnectComPort();
				return;
			}
			Program.communicator.connectComPort();
		}

		private void button_Connect_Click(object sender, EventArgs e)
		{
			this.bottonConnect();
		}

		public void sendTxData()
		{
			string txDataString = this.textBox_TxData.Text;
			// For example, "AT" with the "\r\n" option sends "AT\r\n". The history stores only
			// "AT", and its pointer is reset so the next recall starts fresh.
			Program.communicator.sentTxData(txDataString + this.TxEndCharacter);
			this.textHistory.setTextHistory(txDataString);
			this.textHistory.resetIndexHistoryPointer();
			this.textBox_TxData.Text = "";
		}

		private void button_Send_Click(object sender, EventArgs e)
		{
			this.sendTxData();
		}

		public void refreshComboBoxPortSelect()
		{
			this.comboBox_PortSelect.Items.Clear();
			this.comboBox_PortSelect.Items.AddRange(Program.communicator.getPortNameList());
			// FindStringExact gives -1 when the current port is not listed, which leaves nothing
			// selected. A match raises SelectedIndexChanged, which sets the same port name again.
			this.comboBox_PortSelect.SelectedIndex = this.comboBox_PortSelect.FindStringExact(Program.communicator.getPortName());
		}

		private void comboBox_PortSelect_DropDown(object sender, EventArgs e)
		{
			// Disconnects before rescanning, so opening the list always drops an open connection.
			Program.communicator.disconnectComPort();
			Program.communicator.getAvailableComPort();
			this.refreshComboBoxPortSelect();
		}

		private void comboBox_PortSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null after Items.Clear or an index of -1, so no port name is set
			// then.
			if (this.comboBox_PortSelect.SelectedItem != null)
			{
				Program.communicator.setPortName(this.comboBox_PortSelect.SelectedItem.ToString());
			}
		}

		private void noneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.TxEndCharacter = "";
		}

		private void nToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.TxEndCharacter = "\n";
		}

		private void rToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.TxEndCharacter = "\r";
		}

		private void nrToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends LF then CR, the reverse of the "\r\n" option.
			this.TxEndCharacter = "\n\r";
		}

		private void rnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.TxEndCharacter = "\r\n";
		}

		private void textBox_TxData_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.sendTxData();
				// Suppressing the key stops the text box from acting on Enter itself after the
				// line has been sent and cleared.
				e.Handled = (e.SuppressKeyPress = true);
				return;
			}
			if (e.KeyCode == Keys.Down)
			{
				this.textHistory.downIndexHistoryPointer();
				this.textBox_TxData.Text = this.textHistory.getTextHistoryList(this.textHistory.getIndexHistoryPointer());
				// Moves the caret to the end of the recalled line; suppressing the arrow key keeps
				// the text box from moving the caret again.
				this.textBox_TxData.SelectionStart = this.textBox_TxData.Text.Length;
				this.textBox_TxData.ScrollToCaret();
				e.Handled = (e.SuppressKeyPress = true);
				return;
			}
			if (e.KeyCode == Keys.Up)
			{
				this.textHistory.upIndexHistoryPointer();
				this.textBox_TxData.Text = this.textHistory.getTextHistoryList(this.textHistory.getIndexHistoryPointer());
				this.textBox_TxData.SelectionStart = this.textBox_TxData.Text.Length;
				this.textBox_TxData.ScrollToCaret();
				e.Handled = (e.SuppressKeyPress = true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: it creates the controls, nests the panels, wires the handlers,
		/// and suspends layout until all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatus_LedConnection = new ToolStripStatusLabel();
			this.toolStripStatus_ConnectionStatus = new ToolStripStatusLabel();
			this.toolStripStatus_PortName = new ToolStripStatusLabel();
			this.menuStrip1 = new MenuStrip();
			this.settingsToolStripMenuItem = new ToolStripMenuItem();
			this.comPortSetupToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.exitToolStripMenuItem = new ToolStripMenuItem();
			this.windowToolStripMenuItem = new ToolStripMenuItem();
			this.clearWindowToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.txEndCharacterToolStripMenuItem = new ToolStripMenuItem();
			this.nToolStripMenuItem = new ToolStripMenuItem();
			this.rToolStripMenuItem = new ToolStripMenuItem();
			this.nrToolStripMenuItem = new ToolStripMenuItem();
			this.rnToolStripMenuItem = new ToolStripMenuItem();
			this.noneToolStripMenuItem = new ToolStripMenuItem();
			this.aboutToolStripMenuItem = new ToolStripMenuItem();
			this.quaroRelSoftwareToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.releasedOnDateToolStripMenuItem = new ToolStripMenuItem();
			this.forPrototypesAndExperimentsWithElectronicsToolStripMenuItem = new ToolStripMenuItem();
			this.panel1 = new Panel();
			this.panel3 = new Panel();
			this.textBox_TxData = new TextBox();
			this.button_Send = new Button();
			this.panel2 = new Panel();
			this.panel5 = new Panel();
			this.richTextBox_RxData = new RichTextBox();
			this.panel4 = new Panel();
			this.comboBox_PortSelect = new ComboBox();
			this.button_Connect = new Button();
			this.statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			base.SuspendLayout();
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatus_LedConnection,
				this.toolStripStatus_ConnectionStatus,
				this.toolStripStatus_PortName
			});
			this.statusStrip1.Location = new Point(0, 339);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(484, 22);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripStatus_LedConnection.Name = "toolStripStatus_LedConnection";
			this.toolStripStatus_LedConnection.Size = new Size(19, 17);
			this.toolStripStatus_LedConnection.Text = "⚫";
			this.toolStripStatus_ConnectionStatus.Name = "toolStripStatus_ConnectionStatus";
			this.toolStripStatus_ConnectionStatus.Size = new Size(115, 17);
			this.toolStripStatus_ConnectionStatus.Text = "Connection Status  -";
			this.toolStripStatus_PortName.Name = "toolStripStatus_PortName";
			this.toolStripStatus_PortName.Size = new Size(0, 17);
			this.menuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.settingsToolStripMenuItem,
				this.windowToolStripMenuItem,
				this.aboutToolStripMenuItem
			});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(484, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.comPortSetupToolStripMenuItem,
				this.toolStripSeparator1,
				this.exitToolStripMenuItem
			});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new Size(61, 20);
			this.settingsToolStripMenuItem.Text = "Settings";
			this.comPortSetupToolStripMenuItem.Name = "comPortSetupToolStripMenuItem";
			this.comPortSetupToolStripMenuItem.Size = new Size(158, 22);
			this.comPortSetupToolStripMenuItem.Text = "Com Port Setup";
			this.comPortSetupToolStripMenuItem.Click += this.comPortSetupToolStripMenuItem_Click;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(155, 6);
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new Size(158, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += this.exitToolStripMenuItem_Click;
			this.windowToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.clearWindowToolStripMenuItem,
				this.toolStripSeparator2,
				this.txEndCharacterToolStripMenuItem
			});
			this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
			this.windowToolStripMenuItem.Size = new Size(63, 20);
			this.windowToolStripMenuItem.Text = "Window";
			this.clearWindowToolStripMenuItem.Name = "clearWindowToolStripMenuItem";
			this.clearWindowToolStripMenuItem.Size = new Size(162, 22);
			this.clearWindowToolStripMenuItem.Text = "Clear Window";
			this.clearWindowToolStripMenuItem.Click += this.clearWindowToolStripMenuItem_Click;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(159, 6);
			this.txEndCharacterToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.nToolStripMenuItem,
				this.rToolStripMenuItem,
				this.nrToolStripMenuItem,
				this.rnToolStripMenuItem,
				this.noneToolStripMenuItem
			});
			this.txEndCharacterToolStripMenuItem.Name = "txEndCharacterToolStripMenuItem";
			this.txEndCharacterToolStripMenuItem.Size = new Size(162, 22);
			this.txEndCharacterToolStripMenuItem.Text = "Tx End Character";
			this.nToolStripMenuItem.Name = "nToolStripMenuItem";
			this.nToolStripMenuItem.Size = new Size(103, 22);
			this.nToolStripMenuItem.Text = "\\n";
			this.nToolStripMenuItem.Click += this.nToolStripMenuItem_Click;
			this.rToolStripMenuItem.Name = "rToolStripMenuItem";
			this.rToolStripMenuItem.Size = new Size(103, 22);
			this.rToolStripMenuItem.Text = "\\r";
			this.rToolStripMenuItem.Click += this.rToolStripMenuItem_Click;
			this.nrToolStripMenuItem.Name = "nrToolStripMenuItem";
			this.nrToolStripMenuItem.Size = new Size(103, 22);
			this.nrToolStripMenuItem.Text = "\\n\\r";
			this.nrToolStripMenuItem.Click += this.nrToolStripMenuItem_Click;
			this.rnToolStripMenuItem.Name = "rnToolStripMenuItem";
			this.rnToolStripMenuItem.Size = new Size(103, 22);
			this.rnToolStripMenuItem.Text = "\\r\\n";
			this.rnToolStripMenuItem.Click += this.rnToolStripMenuItem_Click;
			this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
			this.noneToolStripMenuItem.Size = new Size(103, 22);
			this.noneToolStripMenuItem.Text = "None";
			this.noneToolStripMenuItem.Click += this.noneToolStripMenuItem_Click;
			this.aboutToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.quaroRelSoftwareToolStripMenuItem,
				this.toolStripMenuItem2,
				this.releasedOnDateToolStripMenuItem,
				this.forPrototypesAndExperimentsWithElectronicsToolStripMenuItem
			});
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new Size(52, 20);
			this.aboutToolStripMenuItem.Text = "About";
			this.quaroRelSoftwareToolStripMenuItem.Enabled = false;
			this.quaroRelSoftwareToolStripMenuItem.Name = "quaroRelSoftwareToolStripMenuItem";
			this.quaroRelSoftwareToolStripMenuItem.Size = new Size(329, 22);
			this.quaroRelSoftwareToolStripMenuItem.Text = "i9 Workshop Software";
			this.toolStripMenuItem2.Enabled = false;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new Size(329, 22);
			this.toolStripMenuItem2.Text = " ";
			this.releasedOnDateToolStripMenuItem.Enabled = false;
			this.releasedOnDateToolStripMenuItem.Name = "releasedOnDateToolStripMenuItem";
			this.releasedOnDateToolStripMenuItem.Size = new Size(329, 22);
			this.releasedOnDateToolStripMenuItem.Text = "Released on 16/10/2024,";
			this.forPrototypesAndExperimentsWithElectronicsToolStripMenuItem.Enabled = false;
			this.forPrototypesAndExperimentsWithElectronicsToolStripMenuItem.Name = "forPrototypesAndExperimentsWithElectronicsToolStripMenuItem";
			this.forPrototypesAndExperimentsWithElectronicsToolStripMenuItem.Size = new Size(329, 22);
			this.forPrototypesAndExperimentsWithElectronicsToolStripMenuItem.Text = "for prototypes and experiments with electronics.";
			this.panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel1.BorderStyle = BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Location = new Point(12, 27);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(460, 309);
			this.panel1.TabIndex = 2;
			this.panel3.AutoSize = true;
			this.panel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.panel3.Controls.Add(this.textBox_TxData);
			this.panel3.Controls.Add(this.button_Send);
			this.panel3.Dock = DockStyle.Bottom;
			this.panel3.Location = new Point(0, 276);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(456, 29);
			this.panel3.TabIndex = 1;
			this.textBox_TxData.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.textBox_TxData.Font = new Font("Courier New", 9.75f);
			this.textBox_TxData.Location = new Point(5, 4);
			this.textBox_TxData.Name = "textBox_TxData";
			this.textBox_TxData.Size = new Size(367, 22);
			this.textBox_TxData.TabIndex = 1;
			this.textBox_TxData.KeyDown += this.textBox_TxData_KeyDown;
			this.button_Send.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button_Send.FlatStyle = FlatStyle.System;
			this.button_Send.Location = new Point(378, 3);
			this.button_Send.Name = "button_Send";
			this.button_Send.Size = new Size(75, 23);
			this.button_Send.TabIndex = 0;
			this.button_Send.Text = "Send";
			this.button_Send.UseVisualStyleBackColor = true;
			this.button_Send.Click += this.button_Send_Click;
			this.panel2.Controls.Add(this.panel5);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Font = new Font("SimSun", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.panel2.Location = new Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(456, 305);
			this.panel2.TabIndex = 0;
			this.panel5.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel5.Controls.Add(this.richTextBox_RxData);
			this.panel5.Location = new Point(3, 35);
			this.panel5.Name = "panel5";
			this.panel5.Padding = new Padding(2, 0, 2, 0);
			this.panel5.Size = new Size(450, 235);
			this.panel5.TabIndex = 1;
			this.richTextBox_RxData.BackColor = SystemColors.Window;
			this.richTextBox_RxData.BorderStyle = BorderStyle.None;
			this.richTextBox_RxData.Cursor = Cursors.IBeam;
			this.richTextBox_RxData.DetectUrls = false;
			this.richTextBox_RxData.Dock = DockStyle.Fill;
			this.richTextBox_RxData.Font = new Font("Courier New", 9.75f);
			this.richTextBox_RxData.Location = new Point(2, 0);
			this.richTextBox_RxData.Name = "richTextBox_RxData";
			this.richTextBox_RxData.ReadOnly = true;
			this.richTextBox_RxData.Size = new Size(446, 235);
			this.richTextBox_RxData.TabIndex = 1;
			this.richTextBox_RxData.Text = "";
			this.panel4.AutoSize = true;
			this.panel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			// Mono leaves the Top|Right anchored children out of the AutoSize height.
			this.panel4.MinimumSize = new Size(0, 29);
			this.panel4.Controls.Add(this.comboBox_PortSelect);
			this.panel4.Controls.Add(this.button_Connect);
			this.panel4.Dock = DockStyle.Top;
			this.panel4.Location = new Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(456, 29);
			this.panel4.TabIndex = 0;
			this.comboBox_PortSelect.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.comboBox_PortSelect.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.comboBox_PortSelect.FormattingEnabled = true;
			this.comboBox_PortSelect.Location = new Point(241, 5);
			this.comboBox_PortSelect.Name = "comboBox_PortSelect";
			this.comboBox_PortSelect.Size = new Size(121, 21);
			this.comboBox_PortSelect.TabIndex = 1;
			this.comboBox_PortSelect.DropDown += this.comboBox_PortSelect_DropDown;
			this.comboBox_PortSelect.SelectedIndexChanged += this.comboBox_PortSelect_SelectedIndexChanged;
			this.button_Connect.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button_Connect.FlatStyle = FlatStyle.System;
			this.button_Connect.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.button_Connect.Location = new Point(368, 3);
			this.button_Connect.Name = "button_Connect";
			this.button_Connect.Size = new Size(85, 23);
			this.button_Connect.TabIndex = 0;
			this.button_Connect.Text = "Connect";
			this.button_Connect.UseVisualStyleBackColor = true;
			this.button_Connect.Click += this.button_Connect_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(484, 361);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.menuStrip1);
			base.MainMenuStrip = this.menuStrip1;
			base.MinimumSize = new Size(500, 400);
			base.Name = "WindowMain";
			this.Text = "Serial Monitor V1";
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private WindowComPortSetup windowComPortSetup;

		private bool WindowComPortSetupIsOpenFlag;

		/// <summary>
		/// Empty until a Tx End Character menu entry is chosen, so lines are sent with no suffix by
		/// default.
		/// </summary>
		private string TxEndCharacter = "";

		private TextHistory textHistory;

		private IContainer components;

		private StatusStrip statusStrip1;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem settingsToolStripMenuItem;

		private ToolStripMenuItem windowToolStripMenuItem;

		private ToolStripMenuItem aboutToolStripMenuItem;

		private ToolStripStatusLabel toolStripStatus_LedConnection;

		private ToolStripStatusLabel toolStripStatus_ConnectionStatus;

		private ToolStripStatusLabel toolStripStatus_PortName;

		private ToolStripMenuItem comPortSetupToolStripMenuItem;

		private ToolStripMenuItem exitToolStripMenuItem;

		private ToolStripMenuItem clearWindowToolStripMenuItem;

		private ToolStripMenuItem txEndCharacterToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem quaroRelSoftwareToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem releasedOnDateToolStripMenuItem;

		private ToolStripMenuItem forPrototypesAndExperimentsWithElectronicsToolStripMenuItem;

		private Panel panel1;

		private Panel panel3;

		private Button button_Send;

		private Panel panel2;

		private TextBox textBox_TxData;

		private Panel panel4;

		private ComboBox comboBox_PortSelect;

		private Button button_Connect;

		private RichTextBox richTextBox_RxData;

		private Panel panel5;

		private ToolStripMenuItem nToolStripMenuItem;

		private ToolStripMenuItem rToolStripMenuItem;

		private ToolStripMenuItem nrToolStripMenuItem;

		private ToolStripMenuItem rnToolStripMenuItem;

		private ToolStripMenuItem noneToolStripMenuItem;
	}
}
