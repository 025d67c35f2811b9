using System;
using System.Drawing;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>NAND bad blocks (skip or ignore) and spare area (include or exclude); OK stores them and queues job 5.</summary>
	public partial class Nand_options : Form
	{
		private GroupBox groupBox1;
		private RadioButton radioSkip;
		private RadioButton radioIgnore;
		private GroupBox groupBox2;
		private RadioButton radioInclude;
		private RadioButton radioExclude;
		private Button bOK;
		private Button bCancel;

		public Nand_options()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.radioSkip = new RadioButton();
			this.radioIgnore = new RadioButton();
			this.groupBox2 = new GroupBox();
			this.radioInclude = new RadioButton();
			this.radioExclude = new RadioButton();
			this.bOK = new Button();
			this.bCancel = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioSkip);
			this.groupBox1.Controls.Add(this.radioIgnore);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(260, 70);
			this.groupBox1.Text = "Bad Blocks";
			// 
			// radioSkip
			// 
			this.radioSkip.Location = new Point(15, 20);
			this.radioSkip.Name = "radioSkip";
			this.radioSkip.Size = new Size(230, 20);
			this.radioSkip.Text = "Skip bad blocks";
			// 
			// radioIgnore
			// 
			this.radioIgnore.Location = new Point(15, 43);
			this.radioIgnore.Name = "radioIgnore";
			this.radioIgnore.Size = new Size(230, 20);
			this.radioIgnore.Text = "Ignore bad blocks";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioInclude);
			this.groupBox2.Controls.Add(this.radioExclude);
			this.groupBox2.Location = new Point(12, 88);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(260, 70);
			this.groupBox2.Text = "Spare Area";
			// 
			// radioInclude
			// 
			this.radioInclude.Location = new Point(15, 20);
			this.radioInclude.Name = "radioInclude";
			this.radioInclude.Size = new Size(230, 20);
			this.radioInclude.Text = "Include spare area";
			// 
			// radioExclude
			// 
			this.radioExclude.Location = new Point(15, 43);
			this.radioExclude.Name = "radioExclude";
			this.radioExclude.Size = new Size(230, 20);
			this.radioExclude.Text = "Exclude spare area";
			// 
			// bOK
			// 
			this.bOK.Location = new Point(116, 168);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			this.bOK.Click += new EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(197, 168);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// Nand_options
			// 
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(284, 205);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Nand_options";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Nand Flash Options";
			this.Load += new EventHandler(this.Nand_options_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void Nand_options_Load(object sender, EventArgs e)
		{
			// Only 0 and 1 check a button; any other value leaves a group blank, and OK then
			// stores 0 (skip, include).
			radioSkip.Checked = Module1.nand_badblock == 0;
			radioIgnore.Checked = Module1.nand_badblock == 1;
			radioInclude.Checked = Module1.nand_spare == 0;
			radioExclude.Checked = Module1.nand_spare == 1;
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			// Stored before write_options so job 5 sends the new values; if a job is running they
			// are kept but not sent now.
			Module1.nand_badblock = (byte)(radioIgnore.Checked ? 1 : 0);
			Module1.nand_spare = (byte)(radioExclude.Checked ? 1 : 0);
			write_options();
			DialogResult = DialogResult.OK;
		}

		/// <summary>Queues job 5 unless a job is running.</summary>
		public static void write_options()
		{
			if (Module1.check_app_work_download() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = 5;
			}
		}
	}
}
