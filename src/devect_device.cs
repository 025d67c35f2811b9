using System;
using System.Drawing;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>Asks to put the chip in the socket; Detect confirms the auto-detection.</summary>
	public partial class devect_device : Form
	{
		private Label label1;
		private Button bDetect;
		private Button bCancel;

		public devect_device()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.bDetect = new Button();
			this.bCancel = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(300, 40);
			this.label1.Text = "Put the chip in the socket, then press Detect.";
			// 
			// bDetect
			// 
			this.bDetect.Location = new Point(156, 62);
			this.bDetect.Name = "bDetect";
			this.bDetect.Size = new Size(75, 25);
			this.bDetect.Text = "Detect";
			this.bDetect.Click += new EventHandler(this.bDetect_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(237, 62);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// devect_device
			// 
			this.AcceptButton = this.bDetect;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(324, 99);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bDetect);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "devect_device";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Auto Detect Device";
			this.ResumeLayout(false);
		}

		private void bDetect_Click(object sender, EventArgs e)
		{
			// This form only sets detect_confirm; Cancel leaves it as it was.
			Module1.detect_confirm = 1;
			DialogResult = DialogResult.OK;
		}
	}
}
