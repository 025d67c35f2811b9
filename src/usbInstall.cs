/*
 * Shows whether the programmer can be opened right now by opening it with the IDs in labIds, and
 * writes the outcome into labFound. The handle is closed again at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UsbDevice;

namespace FLPRO_V433
{
	/// <summary>The programmer's USB IDs, whether it is found now, and how to install its driver.</summary>
	public partial class usbInstall : Form
	{
		private Label labIds;
		private Label labFound;
		private Label labHow;
		private Button bOK;

		public usbInstall()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labIds = new Label();
			this.labFound = new Label();
			this.labHow = new Label();
			this.bOK = new Button();
			this.SuspendLayout();
			// 
			// labIds
			// 
			this.labIds.Location = new Point(12, 12);
			this.labIds.Name = "labIds";
			this.labIds.Size = new Size(360, 20);
			this.labIds.Text = "Programmer: USB VID 0483, PID 1499";
			// 
			// labFound
			// 
			this.labFound.Location = new Point(12, 36);
			this.labFound.Name = "labFound";
			this.labFound.Size = new Size(360, 20);
			// 
			// labHow
			// 
			this.labHow.Location = new Point(12, 60);
			this.labHow.Name = "labHow";
			this.labHow.Size = new Size(360, 60);
			this.labHow.Text = "If it is not found: plug the programmer in, open the Device Manager, choose the device with these IDs, "
				+ "Update Driver, and point it at the Driver folder of this program. Then start this program again.";
			// 
			// bOK
			// 
			this.bOK.DialogResult = DialogResult.OK;
			this.bOK.Location = new Point(297, 126);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			// 
			// usbInstall
			// 
			this.AcceptButton = this.bOK;
			this.ClientSize = new Size(384, 163);
			this.Controls.Add(this.labIds);
			this.Controls.Add(this.labFound);
			this.Controls.Add(this.labHow);
			this.Controls.Add(this.bOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "usbInstall";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Installing a USB Driver";
			this.Load += new EventHandler(this.usbInstall_Load);
			this.ResumeLayout(false);
		}

		private void usbInstall_Load(object sender, EventArgs e)
		{
			UsbProgrammer dev = UsbProgrammer.Open(0x0483, 0x1499);
			labFound.Text = (dev != null) ? "The programmer is found." : "The programmer is not found.";
			if (dev != null)
			{
				dev.Close();
			}
		}
	}
}
