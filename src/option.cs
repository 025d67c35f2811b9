using System;
using System.Drawing;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>Chooses the steps of auto program.</summary>
	public partial class option : Form
	{
		private GroupBox groupBox1;
		private CheckBox checkErase;
		private CheckBox checkBlank;
		private CheckBox checkProgram;
		private CheckBox checkVerify;
		private CheckBox checkConfig;
		private CheckBox checkSecReg;
		private Button bOK;
		private Button bCancel;

		public option()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.checkErase = new CheckBox();
			this.checkBlank = new CheckBox();
			this.checkProgram = new CheckBox();
			this.checkVerify = new CheckBox();
			this.checkConfig = new CheckBox();
			this.checkSecReg = new CheckBox();
			this.bOK = new Button();
			this.bCancel = new Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkErase);
			this.groupBox1.Controls.Add(this.checkBlank);
			this.groupBox1.Controls.Add(this.checkProgram);
			this.groupBox1.Controls.Add(this.checkVerify);
			this.groupBox1.Controls.Add(this.checkConfig);
			this.groupBox1.Controls.Add(this.checkSecReg);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(260, 180);
			this.groupBox1.Text = "Auto Program Steps";
			// 
			// checkErase
			// 
			this.checkErase.Location = new Point(15, 22);
			this.checkErase.Name = "checkErase";
			this.checkErase.Size = new Size(230, 22);
			this.checkErase.Text = "Erase";
			// 
			// checkBlank
			// 
			this.checkBlank.Location = new Point(15, 47);
			this.checkBlank.Name = "checkBlank";
			this.checkBlank.Size = new Size(230, 22);
			this.checkBlank.Text = "Blank Check";
			// 
			// checkProgram
			// 
			this.checkProgram.Location = new Point(15, 72);
			this.checkProgram.Name = "checkProgram";
			this.checkProgram.Size = new Size(230, 22);
			this.checkProgram.Text = "Program";
			// 
			// checkVerify
			// 
			this.checkVerify.Location = new Point(15, 97);
			this.checkVerify.Name = "checkVerify";
			this.checkVerify.Size = new Size(230, 22);
			this.checkVerify.Text = "Verify";
			// 
			// checkConfig
			// 
			this.checkConfig.Location = new Point(15, 122);
			this.checkConfig.Name = "checkConfig";
			this.checkConfig.Size = new Size(230, 22);
			this.checkConfig.Text = "Write Config";
			// 
			// checkSecReg
			// 
			this.checkSecReg.Location = new Point(15, 147);
			this.checkSecReg.Name = "checkSecReg";
			this.checkSecReg.Size = new Size(230, 22);
			this.checkSecReg.Text = "Write Security Registers";
			// 
			// bOK
			// 
			this.bOK.Location = new Point(116, 202);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			this.bOK.Click += new EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(197, 202);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// option
			// 
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(284, 239);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "option";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Option";
			this.Load += new EventHandler(this.option_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void option_Load(object sender, EventArgs e)
		{
			// Only 1 checks a box; any other stored value shows unchecked and is saved as 0 on OK.
			checkErase.Checked = Module1.auto_erase == 1;
			checkBlank.Checked = Module1.auto_blank == 1;
			checkProgram.Checked = Module1.auto_program == 1;
			checkVerify.Checked = Module1.auto_verify == 1;
			checkConfig.Checked = Module1.auto_config == 1;
			checkSecReg.Checked = Module1.auto_secreg == 1;
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			// All six flags are written together on OK, and Cancel keeps every old value; nothing
			// is sent to the programmer here.
			Module1.auto_erase = (byte)(checkErase.Checked ? 1 : 0);
			Module1.auto_blank = (byte)(checkBlank.Checked ? 1 : 0);
			Module1.auto_program = (byte)(checkProgram.Checked ? 1 : 0);
			Module1.auto_verify = (byte)(checkVerify.Checked ? 1 : 0);
			Module1.auto_config = (byte)(checkConfig.Checked ? 1 : 0);
			Module1.auto_secreg = (byte)(checkSecReg.Checked ? 1 : 0);
			DialogResult = DialogResult.OK;
		}
	}
}
