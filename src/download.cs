using System;
using System.Drawing;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>Shows the device and the buffer's sum; Download queues job 8 (offline data to the programmer).</summary>
	public partial class download : Form
	{
		private Label labInfo;
		private Button bDownload;
		private Button bCancel;

		public download()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labInfo = new Label();
			this.bDownload = new Button();
			this.bCancel = new Button();
			this.SuspendLayout();
			// 
			// labInfo
			// 
			this.labInfo.Location = new Point(12, 12);
			this.labInfo.Name = "labInfo";
			this.labInfo.Size = new Size(300, 60);
			// 
			// bDownload
			// 
			this.bDownload.Location = new Point(156, 80);
			this.bDownload.Name = "bDownload";
			this.bDownload.Size = new Size(75, 25);
			this.bDownload.Text = "Download";
			this.bDownload.Click += new EventHandler(this.bDownload_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(237, 80);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// download
			// 
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(324, 117);
			this.Controls.Add(this.labInfo);
			this.Controls.Add(this.bDownload);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "download";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Down Offline Data";
			this.Load += new EventHandler(this.download_Load);
			this.ResumeLayout(false);
		}

		private void download_Load(object sender, EventArgs e)
		{
			// The sum covers the whole buffer, shown as eight hex digits.
			labInfo.Text = "Device: " + Module1.dev.Manuf + " " + Module1.dev.Type + "\nBuffer: " + Module1.buff.Length + " bytes, sum " + Module1.checksum(Module1.buff).ToString("X8");
		}

		private void bDownload_Click(object sender, EventArgs e)
		{
			// The dialog closes with OK even when a job is running and job 8 is not queued.
			if (Module1.check_app_work_download() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = 8;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
