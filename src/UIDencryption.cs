using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>UID encryption: on/off, the buffer address (hex) and the 16-byte AES key (32 hex digits).</summary>
	public partial class UIDencryption : Form
	{
		private CheckBox checkOn;
		private Label label1;
		private TextBox textAddr;
		private Label label2;
		private TextBox textKey;
		private Label labMsg;
		private Button bOK;
		private Button bCancel;

		public UIDencryption()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.checkOn = new CheckBox();
			this.label1 = new Label();
			this.textAddr = new TextBox();
			this.label2 = new Label();
			this.textKey = new TextBox();
			this.labMsg = new Label();
			this.bOK = new Button();
			this.bCancel = new Button();
			this.SuspendLayout();
			// 
			// checkOn
			// 
			this.checkOn.Location = new Point(12, 12);
			this.checkOn.Name = "checkOn";
			this.checkOn.Size = new Size(300, 20);
			this.checkOn.Text = "Write the encrypted UID when programming";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 44);
			this.label1.Name = "label1";
			this.label1.Text = "Address (hex):";
			// 
			// textAddr
			// 
			this.textAddr.Location = new Point(110, 41);
			this.textAddr.Name = "textAddr";
			this.textAddr.Size = new Size(90, 20);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 72);
			this.label2.Name = "label2";
			this.label2.Text = "Key (32 hex):";
			// 
			// textKey
			// 
			this.textKey.Location = new Point(110, 69);
			this.textKey.MaxLength = 32;
			this.textKey.Name = "textKey";
			this.textKey.Size = new Size(240, 20);
			// 
			// labMsg
			// 
			this.labMsg.ForeColor = Color.Red;
			this.labMsg.Location = new Point(12, 98);
			this.labMsg.Name = "labMsg";
			this.labMsg.Size = new Size(338, 20);
			// 
			// bOK
			// 
			this.bOK.Location = new Point(194, 124);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			this.bOK.Click += new EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(275, 124);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// UIDencryption
			// 
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(362, 161);
			this.Controls.Add(this.checkOn);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textAddr);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textKey);
			this.Controls.Add(this.labMsg);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UIDencryption";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "UID Encryption";
			this.Load += new EventHandler(this.UIDencryption_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void UIDencryption_Load(object sender, EventArgs e)
		{
			checkOn.Checked = Module1.uid_on == 1;
			textAddr.Text = Module1.uid_addr.ToString("X");
			// Shown as plain hex digits, the same form OK parses back.
			textKey.Text = BitConverter.ToString(Module1.uid_key).Replace("-", "");
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			uint addr;
			// Checked as ulong so addr + 16 cannot wrap; a 0x1000-byte buffer allows addresses up
			// to 0xFF0.
			if (!uint.TryParse(textAddr.Text.Trim(), NumberStyles.HexNumber, null, out addr) || (ulong)addr + 16 > (ulong)Module1.buff.Length)
			{
				labMsg.Text = "The address must be hex and leave 16 bytes in the buffer";
				return;
			}
			string key = textKey.Text.Trim();
			byte[] bytes = new byte[16];
			for (int i = 0; i < 16; i++)
			{
				// The length is tested inside the loop, so Substring never runs past a short key;
				// digit pair i becomes byte i.
				if (key.Length != 32 || !byte.TryParse(key.Substring(i * 2, 2), NumberStyles.HexNumber, null, out bytes[i]))
				{
					labMsg.Text = "The key must be 32 hex digits";
					return;
				}
			}
			// Reached only when both fields parse, so an error keeps the old settings.
			Module1.uid_on = (byte)(checkOn.Checked ? 1 : 0);
			Module1.uid_addr = addr;
			Module1.uid_key = bytes;
			DialogResult = DialogResult.OK;
		}
	}
}
