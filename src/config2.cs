using System;
using System.Drawing;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>One hex box per config byte of the device, loaded from and stored into the config buffer.</summary>
	public partial class config2 : Form
	{
		private Label labMsg;
		private Button bOK;
		private Button bCancel;
		private TextBox[] boxes;

		public config2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labMsg = new Label();
			this.bOK = new Button();
			this.bCancel = new Button();
			this.SuspendLayout();
			// 
			// labMsg
			// 
			this.labMsg.ForeColor = Color.Red;
			this.labMsg.Location = new Point(12, 100);
			this.labMsg.Name = "labMsg";
			this.labMsg.Size = new Size(260, 20);
			// 
			// bOK
			// 
			this.bOK.Location = new Point(116, 126);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			this.bOK.Click += new EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(197, 126);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// config2
			// 
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(284, 163);
			this.Controls.Add(this.labMsg);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "config2";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Config Option";
			this.Load += new EventHandler(this.config2_Load);
			this.ResumeLayout(false);
		}

		private void config2_Load(object sender, EventArgs e)
		{
			// Rows are built on load because their count is config_len; each sits 28 pixels lower,
			// so box 3 is at y 68.
			boxes = new TextBox[Module1.config_len];
			for (int i = 0; i < boxes.Length; i++)
			{
				Controls.Add(new Label { Text = "Status register " + (i + 1) + " (hex):", Location = new Point(12, 15 + i * 28), AutoSize = true });
				boxes[i] = new TextBox { Text = Module1.config_buff[i].ToString("X2"), Location = new Point(180, 12 + i * 28), Size = new Size(40, 20), MaxLength = 2 };
				Controls.Add(boxes[i]);
			}
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			// Every box must parse before config_buff is replaced, so one bad box changes nothing.
			byte[] bytes = new byte[boxes.Length];
			for (int i = 0; i < boxes.Length; i++)
			{
				if (!byte.TryParse(boxes[i].Text.Trim(), System.Globalization.NumberStyles.HexNumber, null, out bytes[i]))
				{
					labMsg.Text = "Bad hex in status register " + (i + 1);
					return;
				}
			}
			Module1.config_buff = bytes;
			DialogResult = DialogResult.OK;
		}
	}
}
