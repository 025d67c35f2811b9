/*
 * Edits Module1.spi_speed as an index into Module1.spi_speeds, which the combo box lists in the
 * same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>SPI clock choice; OK stores it and queues job 5 (write the programmer options).</summary>
	public partial class spi_speed : Form
	{
		private ComboBox comboSpeed;
		private Label label1;
		private Button bOK;
		private Button bCancel;

		public spi_speed()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.comboSpeed = new ComboBox();
			this.label1 = new Label();
			this.bOK = new Button();
			this.bCancel = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "SPI clock:";
			// 
			// comboSpeed
			// 
			this.comboSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSpeed.Items.AddRange(Module1.spi_speeds);
			this.comboSpeed.Location = new Point(100, 12);
			this.comboSpeed.Name = "comboSpeed";
			this.comboSpeed.Size = new Size(130, 21);
			// 
			// bOK
			// 
			this.bOK.Location = new Point(74, 48);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 25);
			this.bOK.Text = "OK";
			this.bOK.Click += new EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(155, 48);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 25);
			this.bCancel.Text = "Cancel";
			// 
			// spi_speed
			// 
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(244, 85);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboSpeed);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "spi_speed";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "SPI Speed Setting";
			this.Load += new EventHandler(this.spi_speed_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void spi_speed_Load(object sender, EventArgs e)
		{
			comboSpeed.SelectedIndex = Module1.spi_speed;
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			// The index is stored before write_options is called, so the options it writes carry
			// the new speed.
			Module1.spi_speed = (byte)comboSpeed.SelectedIndex;
			Nand_options.write_options();
			DialogResult = DialogResult.OK;
		}
	}
}
