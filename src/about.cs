using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>The program's name, its version from the assembly and the web address.</summary>
	public partial class about : Form
	{
		private Label labName;
		private Label labVersion;
		private Label labWeb;
		private Button bOK;

		public about()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The version is read from the running assembly, not from a constant.
		/// </summary>
		private void InitializeComponent()
		{
			this.labName = new Label();
			this.labVersion = new Label();
			this.labWeb = new Label();
			this.bOK = new Button();
			this.SuspendLayout();
			// 
			// labName
			// 
			this.labName.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
			this.labName.Location = new Point(12, 12);
			this.labName.Name = "labName";
			this.labName.Size = new Size(300, 24);
			this.labName.Text = "FLPRO_V433";
			// 
			// labVersion
			// 
			this.labVersion.Location = new Point(12, 42);
			this.labVersion.Name = "labVersion";
			this.labVersion.Size = new Size(300, 20);
			this.labVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
			// 
			// labWeb
			// 
			this.labWeb.Location = new Point(12, 66);
			this.labWeb.Name = "labWeb";
			this.labWeb.Size = new Size(300, 20);
			this.labWeb.Text = "http://www.flash-programmer.example/";
			// 
			// bOK
			// 
			this.bOK.DialogResult = DialogResult.OK;
			this.bOK.Location = new Point(237, 94);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			// 
			// about
			// 
			this.AcceptButton = this.bOK;
			this.ClientSize = new Size(324, 131);
			this.Controls.Add(this.labName);
			this.Controls.Add(this.labVersion);
			this.Controls.Add(this.labWeb);
			this.Controls.Add(this.bOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "about";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
