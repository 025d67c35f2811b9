using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>Copies start..end to target within the buffer that buff_edit shows (addresses in hex).</summary>
	public partial class buff_copy : Form
	{
		private Label label1;
		private TextBox textStart;
		private Label label2;
		private TextBox textEnd;
		private Label label3;
		private TextBox textTarget;
		private Label labMsg;
		private Button bOK;
		private Button bCancel;

		public buff_copy()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.textStart = new TextBox();
			this.label2 = new Label();
			this.textEnd = new TextBox();
			this.label3 = new Label();
			this.textTarget = new TextBox();
			this.labMsg = new Label();
			this.bOK = new Button();
			this.bCancel = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Start (hex):";
			// 
			// textStart
			// 
			this.textStart.Location = new Point(110, 12);
			this.textStart.Name = "textStart";
			this.textStart.Size = new Size(100, 20);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 43);
			this.label2.Name = "label2";
			this.label2.Text = "End (hex):";
			// 
			// textEnd
			// 
			this.textEnd.Location = new Point(110, 40);
			this.textEnd.Name = "textEnd";
			this.textEnd.Size = new Size(100, 20);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(12, 71);
			this.label3.Name = "label3";
			this.label3.Text = "Target (hex):";
			// 
			// textTarget
			// 
			this.textTarget.Location = new Point(110, 68);
			this.textTarget.Name = "textTarget";
			this.textTarget.Size = new Size(100, 20);
			// 
			// labMsg
			// 
			this.labMsg.ForeColor = Color.Red;
			this.labMsg.Location = new Point(12, 96);
			this.labMsg.Name = "labMsg";
			this.labMsg.Size = new Size(260, 20);
			// 
			// bOK
			// 
			this.bOK.Location = new Point(116, 122);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			this.bOK.Click += new EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(197, 122);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// buff_copy
			// 
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(284, 159);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textStart);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textEnd);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textTarget);
			this.Controls.Add(this.labMsg);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "buff_copy";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Copy";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			uint start, end, target;
			byte[] buff = Module1.edit_buff;
			// End is inclusive and the sum is done in ulong so it cannot wrap; start 0x10, end
			// 0x1F, target 0x20 copies 16 bytes to 0x20..0x2F.
			if (!uint.TryParse(textStart.Text.Trim(), NumberStyles.HexNumber, null, out start)
				|| !uint.TryParse(textEnd.Text.Trim(), NumberStyles.HexNumber, null, out end)
				|| !uint.TryParse(textTarget.Text.Trim(), NumberStyles.HexNumber, null, out target)
				|| start > end || end >= buff.Length || (ulong)target + end - start >= (ulong)buff.Length)
			{
				labMsg.Text = "Bad range: hex addresses inside the buffer, start <= end";
				return;
			}
			// Array.Copy handles overlapping source and target in one array correctly.
			Array.Copy(buff, start, buff, target, end - start + 1);
			DialogResult = DialogResult.OK;
		}
	}
}
