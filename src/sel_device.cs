/*
 * Lets the user pick one entry of Module1.devices from two linked lists. Loading fills the
 * manufacturer list with distinct names and preselects the current device. Each manufacturer
 * change refills the type list, and OK or a double-click closes the form only when the pair
 * matches a device.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>Chooses the current device: manufacturers, their chips, OK/Cancel; double-click is OK.</summary>
	public partial class sel_device : Form
	{
		private ListBox listManuf;
		private ListBox listDevice;
		private Button bOK;
		private Button bCancel;
		private Label label1;
		private Label label2;
		public Device selected;

		public sel_device()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.listManuf = new ListBox();
			this.listDevice = new ListBox();
			this.bOK = new Button();
			this.bCancel = new Button();
			this.label1 = new Label();
			this.label2 = new Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Text = "Manufacturer";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(200, 9);
			this.label2.Name = "label2";
			this.label2.Text = "Device";
			// 
			// listManuf
			// 
			this.listManuf.Location = new Point(12, 28);
			this.listManuf.Name = "listManuf";
			this.listManuf.Size = new Size(180, 260);
			this.listManuf.SelectedIndexChanged += new EventHandler(this.listManuf_SelectedIndexChanged);
			// 
			// listDevice
			// 
			this.listDevice.Location = new Point(200, 28);
			this.listDevice.Name = "listDevice";
			this.listDevice.Size = new Size(180, 260);
			this.listDevice.DoubleClick += new EventHandler(this.bOK_Click);
			// 
			// bOK
			// 
			this.bOK.Location = new Point(224, 298);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			this.bOK.Click += new EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(305, 298);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// sel_device
			// 
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(392, 335);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.listManuf);
			this.Controls.Add(this.listDevice);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "sel_device";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Select Device";
			this.Load += new EventHandler(this.sel_device_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void sel_device_Load(object sender, EventArgs e)
		{
			listManuf.Items.AddRange(Module1.devices.Select(d => d.Manuf).Distinct().ToArray());
			// Setting the manufacturer fires SelectedIndexChanged, which fills listDevice; the
			// type can only be selected after that.
			listManuf.SelectedItem = Module1.dev.Manuf;
			listDevice.SelectedItem = Module1.dev.Type;
		}

		private void listManuf_SelectedIndexChanged(object sender, EventArgs e)
		{
			listDevice.Items.Clear();
			listDevice.Items.AddRange(Module1.devices.Where(d => d.Manuf == (string)listManuf.SelectedItem).Select(d => d.Type).ToArray());
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			// Find returns null while either list has no selection, so the dialog then stays open.
			selected = Module1.devices.Find(d => d.Manuf == (string)listManuf.SelectedItem && d.Type == (string)listDevice.SelectedItem);
			if (selected != null)
			{
				DialogResult = DialogResult.OK;
			}
		}
	}
}
