/*
 * Drives a chip programmer over USB from one window. Each job button or menu item first checks the
 * USB link, then stores a job code in Module1.usb_send_func, and does so only when
 * Module1.check_app_work_download reports no running job. Timers animate the progress bar from
 * that code and print the messages queued in Module1.usb_msg. They treat a job as finished when
 * usbsend.jobs_done changes and usb_send_func is back to 0. Data files are loaded into
 * Module1.buff as raw bytes or Intel HEX and saved the same way, and each loaded path goes into a
 * recent-files list kept in a text file. Mass production polls the chip UID and runs job 11 once
 * for each newly inserted chip, counting passes and failures.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Timers;
using System.Windows.Forms;

namespace FLPRO_V433
{
public partial class main : Form
	{
		/// <summary>
		/// Static, so every instance of the form shares one link. main_Load opens it,
		/// check_usb_connent_status reopens it before each job, and main_FormClosed closes it.
		/// </summary>
		private static usb_send usbsend = new usb_send();

		/// <summary>
		/// Colours only the text just appended by selecting from the old length to the new one.
		/// Setting SelectionStart to the end afterwards collapses the selection, so the colour does
		/// not spill onto the next append. timer1_Tick sends message key 0 here.
		/// </summary>
		private void rich_msg_ok(string str)
	{
		int start = richTextBox1.TextLength;
		richTextBox1.AppendText(str + "\n");
		int end = richTextBox1.TextLength;
		richTextBox1.SelectionStart = start;
		richTextBox1.SelectionLength = end - start;
		richTextBox1.SelectionColor = Color.Green;
		richTextBox1.SelectionStart = end;
	}

	/// <summary>
	/// Same steps as rich_msg_ok in red; timer1_Tick sends message key 1 here, and connection
	/// failures are reported this way.
	/// </summary>
	private void rich_msg_ng(string str)
	{
		int start = richTextBox1.TextLength;
		richTextBox1.AppendText(str + "\n");
		int end = richTextBox1.TextLength;
		richTextBox1.SelectionStart = start;
		richTextBox1.SelectionLength = end - start;
		richTextBox1.SelectionColor = Color.Red;
		richTextBox1.SelectionStart = end;
	}

	/// <summary>
	/// Same steps in yellow-green; timer1_Tick sends every key other than 0, 1 and 2 here.
	/// </summary>
	private void rich_msg_ye(string str)
	{
		int start = richTextBox1.TextLength;
		richTextBox1.AppendText(str + "\n");
		int end = richTextBox1.TextLength;
		richTextBox1.SelectionStart = start;
		richTextBox1.SelectionLength = end - start;
		richTextBox1.SelectionColor = Color.YellowGreen;
		richTextBox1.SelectionStart = end;
	}

	/// <summary>
	/// Same steps in blue; timer1_Tick sends key 2 here, and timings and mass-production prompts
	/// use it too.
	/// </summary>
	private void rich_msg_bl(string str)
	{
		int start = richTextBox1.TextLength;
		richTextBox1.AppendText(str + "\n");
		int end = richTextBox1.TextLength;
		richTextBox1.SelectionStart = start;
		richTextBox1.SelectionLength = end - start;
		richTextBox1.SelectionColor = Color.Blue;
		richTextBox1.SelectionStart = end;
	}

	/// <summary>
	/// The type is the save dialog's 1-based FilterIndex: 1 for bin, 2 for hex, 3 for dat.
	/// </summary>
	private string FileNameAutoAddBinHex(byte type, string fn)
	{
		// Stays null if the type is not 1, 2 or 3 and the name has no recognised extension.
		string result = null;
		int length = fn.Length;
		if (length > 4)
		{
			// Module1.mid is 1-based: a dot followed by three characters (e.g. "image.bin") is an
			// existing extension and the name is returned unchanged.
			if (Module1.mid(fn, length - 3, 1) == ".")
			{
				return fn;
			}
			// So is a dot followed by four characters (e.g. "photo.jpeg"); shorter or longer
			// extensions, and names of four characters or fewer, still get one appended.
			if (Module1.mid(fn, length - 4, 1) == ".")
			{
				return fn;
			}
		}
		// With AddExtension turned off in SavefileBinHex, this is where an extension is chosen:
		// "image" saved with filter 2 becomes "image.hex".
		if (type == 1)
		{
			result = fn + ".bin";
		}
		else if (type == 2)
		{
			result = fn + ".hex";
		}
		else if (type == 3)
		{
			result = fn + ".dat";
		}
		return result;
	}

		/// <summary>
		/// Called from timer10Ms_Tick, so these steps are a further division of that timer. For job
		/// 11 the value moves one step every sixth call and cycles through 1..29: 29 becomes 30,
		/// which is reset to 1. Job 12 moves on every call and cycles through 1..80. Job 13 cycles
		/// through 1..85. Other codes leave the value alone.
		/// </summary>
		private void display_pro_progrss()
		{
			if (Module1.usb_send_func == 11)
			{
				if (++tmcount > 5)
				{
					tmcount = 0U;
					if (Module1.usb_progress_value < 30)
					{
						Module1.usb_progress_value++;
						if (Module1.usb_progress_value > 29)
						{
							Module1.usb_progress_value = 1U;
						}
					}
				}
			}
			else if (Module1.usb_send_func == 12)
			{
				if (Module1.usb_progress_value < 95)
				{
					Module1.usb_progress_value++;
					if (Module1.usb_progress_value > 80)
					{
						Module1.usb_progress_value = 1U;
					}
				}
			}
			else if (Module1.usb_send_func == 13 && Module1.usb_progress_value < 95)
			{
				Module1.usb_progress_value++;
				Module1.usb_progress_value = ((Module1.usb_progress_value <= 85) ? Module1.usb_progress_value : 1u);
			}
			// The bar is written only when the value has changed. A value above 100 is pulled back
			// to 99 both here and in Module1, so the assignment stays within 0..100.
			if (toolStripProgressBar1.Value != Module1.usb_progress_value)
			{
				uint value = Module1.usb_progress_value;
				if (Module1.usb_progress_value > 100)
				{
					Module1.usb_progress_value = 99U;
					value = 99U;
				}
				toolStripProgressBar1.Value = (int)value;
			}
		}

		/// <summary>
		/// Only a maximized main window is laid out again; a minimized one is skipped, and a
		/// normal one is set back to its first layout.
		/// </summary>
		private unsafe void main_Resize(object sender, EventArgs e)
		{
			// main_Load sets init_formResize only after init_bounds is filled, so resize events
			// raised while the form is being built are ignored.
			if (init_formResize == 0)
			{
				return;
			}
			// The raw window handle is what Module1.IsIconic and Module1.IsZoomed take; a non-zero
			// result from either means yes.
			HWND__* window = (HWND__*)Handle.ToPointer();
			if (Module1.IsIconic(window) == 0)
			{
				if (Module1.IsZoomed(window) != 0)
				{
					// groupBox9 is stretched to end 10 px above the status strip, and groupBox1
					// ends 10 px inside it.
					groupBox9.Height = statusStrip1.Location.Y - groupBox9.Location.Y - 10;
					groupBox1.Height = groupBox9.Height - 10 - groupBox1.Location.Y;
					// box8 keeps groupBox8 bottom-aligned with groupBox1; box8Old holds
					// groupBox8's old position, so the moves below keep each control's old offset
					// from it.
					Point box8Old = groupBox8.Location;
					Point box8 = box8Old;
					box8.Y = groupBox1.Location.Y + groupBox1.Height - groupBox8.Height;
					groupBox8.Location = box8;
					Point box7 = groupBox7.Location;
					box7.Y += box8.Y - box8Old.Y;
					groupBox7.Location = box7;
					richTextBox1.Height += box8.Y - box8Old.Y;
					groupBox6.Height += box8.Y - box8Old.Y;
					tabControl1.Height += box8.Y - box8Old.Y;
					// groupBox9 is kept 30 px narrower than the window.
					groupBox9.Width = Width - 30;
					int oldWidth = groupBox6.Width;
					// groupBox6 is widened so it ends 18 px inside groupBox9's right edge; the
					// width gained is added to the controls in that column.
					groupBox6.Width = groupBox9.Location.X + groupBox9.Width - 18 - groupBox6.Location.X;
					int gained = groupBox6.Width - oldWidth;
					richTextBox1.Width += gained;
					groupBox7.Width += gained;
					groupBox8.Width += gained;
					textDatafile.Width += gained;
					textFileSum.Width += gained;
					textBuffSum.Width += gained;
					// The two lower boxes are then lined up with groupBox6's left edge, at the Y
					// they got above.
					box8.X = groupBox6.Location.X;
					groupBox8.Location = box8;
					box7.X = groupBox6.Location.X;
					groupBox7.Location = box7;
				}
				else
				{
					// Returning to normal size replays the bounds captured in main_Load, so
					// repeated maximise and restore cycles do not accumulate size changes.
					RestoreInitFormValue();
					formResizeSet = 0;
				}
			}
		}

		private void main_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The USB link is closed first; Module1.SaveDeviceFile pairs with the LoadDeviceFile
			// call in main_Load.
			usbsend.usb_Colse();
			Module1.main_load_flag = 0;
			Module1.SaveDeviceFile();
		}

		private void timer10Ms_Tick(object sender, EventArgs e)
		{
			// Each tick adds 10 to the ms counter that timer1_Tick subtracts Module1.time_start
			// from when it prints a job's time.
			Module1.TimerMsCount += 10u;
			// During job 12 the progress step runs on every fifth tick, and during job 13 on every
			// eighth; both share timeDD. Any other code steps on every tick, and job 11 is slowed
			// further inside display_pro_progrss.
			if (Module1.usb_send_func == 12)
			{
				if (++timeDD >= 5)
				{
					timeDD = 0U;
					display_pro_progrss();
				}
			}
			else if (Module1.usb_send_func == 13)
			{
				if (++timeDD >= 8)
				{
					timeDD = 0U;
					display_pro_progrss();
				}
			}
			else
			{
				display_pro_progrss();
			}
		}

 private void loadFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenfileBinHex();
		}

		private void toolbLoad_Click(object sender, EventArgs e)
		{
			OpenfileBinHex();
		}

		private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SavefileBinHex();
		}

		private void toolbSave_Click(object sender, EventArgs e)
		{
			SavefileBinHex();
		}

		private void dataBufferToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The buffer sum is recomputed after the editor closes so textBuffSum matches
			// Module1.buff.
			new buff_edit().ShowDialog();
			userDataCheckSum();
		}

		private void toolbBuff_Click(object sender, EventArgs e)
		{
			new buff_edit().ShowDialog();
			userDataCheckSum();
		}

		private void clearInfoWondowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			richTextBox1.Text = "";
		}

		private void reConnectToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void selfCheckToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void selectDeviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Runs the same follow-up calls as device_selected, even when the selection dialog is
			// cancelled. device_panel runs inside seldevice, and only on OK.
			seldevice();
			userDataCheckSum();
			verify_current_config_byte_long();
			Module1.Set_Config_Load();
			SPI_Qund_Dual_Select();
		}

		private void toolbDevice_Click(object sender, EventArgs e)
		{
			seldevice();
			userDataCheckSum();
			verify_current_config_byte_long();
			Module1.Set_Config_Load();
			SPI_Qund_Dual_Select();
		}

		private void AutoDetectDeviceTypeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// AutoDetectDeviceFunc acts only if the dialog left Module1.detect_confirm non-zero.
			new devect_device().ShowDialog();
			AutoDetectDeviceFunc();
		}

		private void ConfigOptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new config2().ShowDialog();
		}

		private void toolbConfig_Click(object sender, EventArgs e)
		{
			new config2().ShowDialog();
		}

		private void informationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new info().ShowDialog();
		}

		private void toolbInfo_Click(object sender, EventArgs e)
		{
			new info().ShowDialog();
		}

		private void downOfflineDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new download().ShowDialog();
		}

		private void optionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new option().ShowDialog();
			// The auto-program checkboxes are refreshed from the Module1.auto_* flags the option
			// dialog may have changed.
			proItemDisp_init();
		}

		private void toolbOption_Click(object sender, EventArgs e)
		{
			new option().ShowDialog();
			proItemDisp_init();
		}

		private void autoProgramToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// check_usb_connent_status returns 0 when the programmer opens. Get_time_start marks
			// the start that timer1_Tick measures from.
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				// Job 11 is stored only when check_app_work_download returns 0; otherwise the
				// current code is written back, so a running job is not replaced.
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 11;
			}
		}

		private void bAutoStart_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 11;
			}
		}

		private void bMassProduct_Click(object sender, EventArgs e)
		{
			mass_product();
		}

		private void massProductionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mass_product();
		}

		private void eraseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same gate as the auto handlers. Erase stores 12, blank check 13, program 14, verify
			// 15, read chip 16, write config 17, read config 18, write and read security register
			// 6 and 7, and read ID 19.
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 12;
			}
		}

		private void bErase_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 12;
			}
		}

		private void blankCheckToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 13;
			}
		}

		private void bBlankCheck_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 13;
			}
		}

		private void programToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 14;
			}
		}

		private void bProgram_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 14;
			}
		}

		private void verifyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 15;
			}
		}

		private void bVerify_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 15;
			}
		}

		private void writeConfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 17;
			}
		}

		private void bWriteConfig_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 17;
			}
		}

		private void bReadChip_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 16;
			}
		}

		private void readChipToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 16;
			}
		}

		private void readConfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 18;
			}
		}

		private void bReadConfig_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 18;
			}
		}

		private void toolStripMenuItemWriteSecurityRegister_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 6;
			}
		}

		private void buttonWriteSecurityReg_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 6;
			}
		}

		private void toolStripMenuItemReadSecurityRegister_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 7;
			}
		}

		private void bReadSecurityRegister_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 7;
			}
		}

		private void readIDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 19;
			}
		}

		private void updataCheckToolStripMenuItem_Click(object sender, EventArgs e)
		{
			updata updata = new updata();
			updata.Text = "Updata Check ";
			// Reset before the dialog opens, so only a 1 set during this dialog closes the main
			// window.
			Module1.webUpdataSta = 0U;
			updata.ShowDialog();
			if (Module1.webUpdataSta == 1)
			{
				Close();
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new about().ShowDialog();
		}

		private void toolbHelp_Click(object sender, EventArgs e)
		{
			new about().ShowDialog();
		}

		private void readsCoreWorkToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				// Unlike the other job handlers, this stores 4 without consulting
				// check_app_work_download.
				Module1.usb_send_func = 4u;
				rich_msg_ok("usb2_Read_app_option");
			}
		}

		private void auto_msg_display()
		{
		}

		/// <summary>
		/// Shows the counts padded to five digits, e.g. 42 becomes "00042". A six-digit count shows
		/// its last five digits through Module1.mid; seven or more digits are shown in full.
		/// </summary>
		private void disp_count_ok_fail()
		{
			// A five-digit count matches none of the branches and is shown as it is, e.g. 12345.
			string okText = ok_number.ToString();
			if (okText.Length == 1)
			{
				okText = "0000" + okText;
			}
			else if (okText.Length == 2)
			{
				okText = "000" + okText;
			}
			else if (okText.Length == 3)
			{
				okText = "00" + okText;
			}
			else if (okText.Length == 4)
			{
				okText = "0" + okText;
			}
			else if (okText.Length == 6)
			{
				okText = Module1.mid(okText, 2, 5);
			}
			textSuccess.Text = okText;
			string failText = fail_number.ToString();
			if (failText.Length == 1)
			{
				failText = "0000" + failText;
			}
			else if (failText.Length == 2)
			{
				failText = "000" + failText;
			}
			else if (failText.Length == 3)
			{
				failText = "00" + failText;
			}
			else if (failText.Length == 4)
			{
				failText = "0" + failText;
			}
			else if (failText.Length == 6)
			{
				failText = Module1.mid(failText, 2, 5);
			}
			textFail.Text = failText;
		}

		private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
		{
			// Only the exact text "Project" shows the manufacturer menu and sets
			// Module1.projectFlag to 1. Any other text, including "project", hides the menu and
			// sets the flag to 0.
			if (toolStripTextBox1.Text == "Project")
			{
				manufacturerToolStripMenuItem.Visible = true;
				Module1.projectFlag = 1;
			}
			else
			{
				manufacturerToolStripMenuItem.Visible = false;
				Module1.projectFlag = 0;
			}
		}

		private void toolStripStatusLabel3_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.flash-programmer.example/");
		}

		private void toolStripStatusLabel4_Click(object sender, EventArgs e)
		{
			Process.Start("http://mail.163.com");
		}

		private void toolStripTextBox1_Click(object sender, EventArgs e)
		{
		}

		private void textSuccess_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking a counter box sets that count to 0 and redraws both boxes.
			ok_number = 0U;
			disp_count_ok_fail();
		}

		private void textFail_DoubleClick(object sender, EventArgs e)
		{
			fail_number = 0U;
			disp_count_ok_fail();
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			// Plays a three-frame picture sequence, one frame per tick, and calls Module1.spk(3)
			// with the second frame. On the fourth tick it hides the three picture boxes and stops
			// itself. main_Load and each passed mass-production chip restart it from step 0.
			switch (pictureStep)
			{
			case 0:
				pictureBox1.Image = imageList1.Images[0];
				pictureStep = 1;
				break;
			case 1:
				pictureBox1.Image = imageList1.Images[1];
				Module1.spk(3);
				pictureStep = 2;
				break;
			case 2:
				pictureBox1.Image = imageList1.Images[2];
				pictureStep = 3;
				break;
			case 3:
				pictureBox1.Visible = false;
				pictureBox2.Visible = false;
				pictureBox3.Visible = false;
				timer2.Enabled = false;
				break;
			}
		}

		private void sPISpeedSettingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new spi_speed().ShowDialog();
		}

		private void nandFlashOptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new Nand_options().ShowDialog();
		}

		private void button1_Click_1(object sender, EventArgs e)
		{
			new Nand_options().ShowDialog();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			new config2().ShowDialog();
		}

		private void installingAUSBDriveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new usbInstall().ShowDialog();
		}

		private void button4_Click(object sender, EventArgs e)
		{
			new UIDencryption().ShowDialog();
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
		}

		private void fileMergingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Starts Tools\Combination.exe from the application's start-up folder.
			Process.Start(Application.StartupPath + "\\Tools\\Combination.exe");
		}

		private void toolStripSplitButton1_Click(object sender, EventArgs e)
{
    // On its first run EnsureConfigInitialized already fills recentFiles, so the load below runs
    // only if the list is still null after that.
    EnsureConfigInitialized();
    if (recentFiles == null)
    {
        // 初始化为空表示没有加载成功
        recentFiles = LoadRecentFiles(configPath); // 加载历史记录
        UpdateRecentMenu();//加载成功了
    }
}
		/// <summary>
		/// 延迟初始化配置文件
		/// </summary>
		private void EnsureConfigInitialized()
		{
			// The flag limits path building and directory creation to one run per form instance.
			if (!configInitialized)
			{
				InitRecentFilesPath();
				configInitialized = true;
			}
		}

		/// <summary>
		/// 初始化配置文件路径
		/// </summary>
		private void InitRecentFilesPath()
		{
			// 获取自定义配置目录
			string configDir = Path.Combine(
				Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), // 获得 全局应用数据
					"Draverex"
				),
				"Tools" 
			);
			 
			// 缓存配置文件路径
			configPath = Path.Combine(configDir, "RecentFiles.txt");
			// 确保目录存在
			if (!Directory.Exists(configDir))
				Directory.CreateDirectory(configDir);
			if (recentFiles == null)// 初始化为空表示没有加载成功
			{
				recentFiles = LoadRecentFiles(configPath); // 加载历史记录
				UpdateRecentMenu();//加载成功
			}
			 
		}
		/// <summary>
		/// 保存文件记录
		/// </summary>
		/// <param name="filePath">文件路径</param>
		private void SaveToHistoryFile(string filePath)
		{ 
			 
			   // 实例载入
				EnsureConfigInitialized();
				// 加载现有列表
				recentFiles = LoadRecentFiles(configPath);
				// 添加
				AddRecentFile(filePath);
		}

		/// <summary>
		/// 添加文件记录
		/// </summary>
		/// <param name="filePath">文件路径</param>
		private void AddRecentFile(string filePath)
		{
			
				// List<string> compares paths ordinally and case-sensitively. Re-adding an
				// existing path moves it to the top, but a path that differs only in letter case
				// becomes a second entry.
				if (recentFiles.Contains(filePath))
				{
					recentFiles.Remove(filePath);
				}
				// 添加文件到顶部
				recentFiles.Insert(0, filePath);
				// 限制历史记录数量（最多10个）
				while(recentFiles.Count > 10)
				{
					// With 10 entries already stored, adding a new path drops the oldest, which is
					// the last one.
					recentFiles.RemoveAt(recentFiles.Count - 1);
				}
				// 保存到配置文件
				SaveRecentFiles(recentFiles, configPath);
				// 刷新右键菜单栏
				UpdateRecentMenu(); 
			
		}

		/// <summary>
		/// 右键菜单栏刷新 和 点击菜单栏
		/// </summary>
		private void UpdateRecentMenu()
		{
			// The menu is rebuilt from scratch on every call, so recentFiles must not be null
			// here.
			toolStripSplitButton1.DropDownItems.Clear(); // 清空旧菜单
			if (recentFiles.Count == 0)
			{
				toolStripSplitButton1.DropDownItems.Add(new ToolStripMenuItem("(无历史记录)") { Enabled = false });
				return;
			}
			// 一一对应每一个文件
			foreach (string file in recentFiles)
			{
				// Only the file name is shown, so the same name in two folders gives two items
				// that look alike; the full path in Tag tells them apart for OnRecentFileClick.
				ToolStripMenuItem menuItem = new ToolStripMenuItem(Path.GetFileName(file));
				menuItem.Tag = file;
				menuItem.Click += OnRecentFileClick;// 点击菜单项，加载文件
				toolStripSplitButton1.DropDownItems.Add(menuItem);
			}
			 
		}

		/// <summary>
		/// 清理无效路径
		/// </summary>
		private void CleanInvalidPaths()
		{
			 
			// Going backwards keeps RemoveAt from shifting entries that have not been checked yet.
			// The pruned list is then written back and the menu rebuilt.
			for (int i = recentFiles.Count - 1; i >= 0; i--)
			{
				if (!File.Exists(recentFiles[i]))
					recentFiles.RemoveAt(i);
			}
			SaveRecentFiles(recentFiles, configPath);
			UpdateRecentMenu();
		}
		/// <summary>
		/// 保存单文件记录
		/// </summary>
		/// <param name="files">文件列表</param>
		/// <param name="filePath">要保存在哪一个文件中</param>
		private void SaveRecentFiles(List<string> files, string filePath)
		{ 
			string[] lines = files.ToArray();
			// Overwrites the whole file with one path per line in UTF-8, the same format
			// LoadRecentFiles reads.
			File.WriteAllLines(filePath, lines, System.Text.Encoding.UTF8);

		}

		/// <summary>
		/// 加载单文件记录
		/// </summary>
		/// <param name="filePath">文件路径</param>
		/// <returns></returns>
		private List<string> LoadRecentFiles(string filePath)
		{
			// Returns an empty list, never null, when the file is missing; blank and
			// whitespace-only lines are skipped.
			List<string> files =new List<string>(); 
			// 如果文件存在则打开解析路径
			if (File.Exists(filePath))
			{
				  
					string[] lines = File.ReadAllLines(filePath,System.Text.Encoding.UTF8);
					foreach (string line in lines)
					{
						if (!string.IsNullOrWhiteSpace(line))
							files.Add(line);
					}
				 
			}

			return files;
		}

		/// <summary>
		/// Filled by main_Load with the first bounds of the resizable controls;
		/// RestoreInitFormValue writes them back.
		/// </summary>
		private System.Collections.Generic.Dictionary<Control, Rectangle> init_bounds = new System.Collections.Generic.Dictionary<Control, Rectangle>();
		/// <summary>
		/// The last usbsend.jobs_done value timer1_Tick has reported; a different value marks a
		/// newly finished job.
		/// </summary>
		private int jobs_seen;
		/// <summary>
		/// The UID of the chip mass production last started on; null once the socket reads empty,
		/// so the same chip put back is programmed again.
		/// </summary>
		private string mass_uid;

		private void main_Load(object sender, EventArgs e)
		{
			// The device list is loaded before the saved device is applied, and device_selected
			// then updates the panel and the controls that depend on the device.
			Module1.LoadDeviceList();
			Module1.SetDevice(Module1.LoadDeviceFile());
			device_selected();
			proItemDisp_init();
			disp_count_ok_fail();
			// The connection result is only reported; loading continues either way, and each job
			// checks the link again.
			if (usbsend.usb_Open())
			{
				rich_msg_ok("Programmer connected (USB VID 0483, PID 1499)");
			}
			else
			{
				rich_msg_ng("Programmer not found (USB VID 0483, PID 1499)");
			}
			// Captured after the designer layout, so a normal-size window can be put back exactly.
			foreach (Control c in new Control[] { groupBox9, groupBox1, groupBox6, groupBox7, groupBox8, richTextBox1, tabControl1, textDatafile, textFileSum, textBuffSum })
			{
				init_bounds[c] = c.Bounds;
			}
			// From here on main_Resize acts on size changes.
			init_formResize = 1;
			// Mono lays out a text box in a menu strip at its preferred width, 0 when empty.
			toolStripTextBox1.TextBox.MinimumSize = new Size(100, 0);
			// Plays the picture sequence once at start-up.
			pictureStep = 0;
			timer2.Enabled = true;
			Module1.main_load_flag = 1;
		}

		/// <summary>Puts back the layout that main_Load remembered.</summary>
		private void RestoreInitFormValue()
		{
			foreach (System.Collections.Generic.KeyValuePair<Control, Rectangle> kv in init_bounds)
			{
				kv.Key.Bounds = kv.Value;
			}
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>Shows the current device in the panel.</summary>
		private void device_panel()
		{
			Device d = Module1.dev;
			labType.Text = d.Type;
			labManuf.Text = d.Manuf;
			labSize.Text = Module1.size_text(d.Size);
			labAdap.Text = d.Packing + " Adapter";
		}

		/// <summary>The panel and the calls that follow a device selection in the click handlers.</summary>
		private void device_selected()
		{
			device_panel();
			userDataCheckSum();
			verify_current_config_byte_long();
			Module1.Set_Config_Load();
			SPI_Qund_Dual_Select();
		}

		private void seldevice()
		{
			sel_device dlg = new sel_device();
			if (dlg.ShowDialog() == DialogResult.OK && dlg.selected != null)
			{
				Module1.SetDevice(dlg.selected);
				device_panel();
				rich_msg_bl("Device: " + dlg.selected.Manuf + " " + dlg.selected.Type);
			}
		}

		/// <summary>Config length from the device; the config controls work only when it has config bytes.</summary>
		private void verify_current_config_byte_long()
		{
			// Half of Config's length, e.g. a Config of length 8 gives 4. Every config menu item,
			// button and group is enabled only when that is above 0.
			Module1.config_len = (byte)(Module1.dev.Config.Length / 2);
			bool on = Module1.config_len > 0;
			foreach (ToolStripItem item in new ToolStripItem[] { ConfigOptionToolStripMenuItem, writeConfigToolStripMenuItem, readConfigToolStripMenuItem, toolbConfig })
			{
				item.Enabled = on;
			}
			bWriteConfig.Enabled = bReadConfig.Enabled = groupBox15.Enabled = on;
		}

		/// <summary>The SPI mode combo lists the modes the device has, the fastest chosen.</summary>
		private void SPI_Qund_Dual_Select()
		{
			// The combo lists spi_modes from the first entry up to the device's own mode and
			// selects the last. If spi_modes has three entries and dev.IO is the third, n is 2,
			// three items are added and index 2 is chosen. If dev.IO is not found, n is -1:
			// nothing is added and nothing is selected.
			int n = Array.IndexOf(Module1.spi_modes, Module1.dev.IO);
			comboBox2.Items.Clear();
			for (int i = 0; i <= n; i++)
			{
				comboBox2.Items.Add(Module1.spi_modes[i]);
			}
			comboBox2.SelectedIndex = n;
		}

		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Math.Max turns the -1 of an empty selection into mode 0.
			Module1.spi_io_mode = (byte)Math.Max(0, comboBox2.SelectedIndex);
		}

		private void AutoDetectDeviceFunc()
		{
			if (Module1.detect_confirm == 0)
			{
				return;
			}
			// Cleared before the checks, so one confirmation leads to at most one detection
			// attempt even when the link or a running job stops it.
			Module1.detect_confirm = 0;
			if (check_usb_connent_status() != 0 || Module1.check_app_work_download() != 0)
			{
				return;
			}
			string id = usbsend.read_id();
			Device d = Module1.FindDeviceById(id);
			if (d == null)
			{
				// An ID of all F or all 0 is reported as an empty socket; any other ID not in the
				// device list is reported as unknown.
				rich_msg_ng((id == "FFFFFF" || id == "000000") ? "No chip in the socket (ID " + id + ")" : "Unknown ID " + id);
				return;
			}
			Module1.SetDevice(d);
			device_selected();
			rich_msg_ok("Detected " + d.Manuf + " " + d.Type + " (ID " + id + ")");
		}

		private int check_usb_connent_status()
		{
			// Tries to open the link on every call. 0 means connected; 1 means not found, after a
			// red message.
			if (usbsend.usb_Open())
			{
				return 0;
			}
			rich_msg_ng("Programmer not found (USB VID 0483, PID 1499)");
			return 1;
		}

		private void proItemDisp_init()
		{
			// Only a flag equal to 1 checks its box; any other value leaves it unchecked.
			checkBoxErase.Checked = Module1.auto_erase == 1;
			checkBoxBlank.Checked = Module1.auto_blank == 1;
			checkBoxProgram.Checked = Module1.auto_program == 1;
			checkBoxVerify.Checked = Module1.auto_verify == 1;
			checkBoxWritConfig.Checked = Module1.auto_config == 1;
			checkBoxSecurityReg.Checked = Module1.auto_secreg == 1;
		}

		/// <summary>Prints the programmer's messages; at a job's end its time, and the bar and buffer sum are reset.</summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			System.Collections.Generic.KeyValuePair<int, string> m;
			// All queued messages are drained on each tick, and the key picks the colour.
			while (Module1.usb_msg.TryDequeue(out m))
			{
				switch (m.Key)
				{
				case 0: rich_msg_ok(m.Value); break;
				case 1: rich_msg_ng(m.Value); break;
				case 2: rich_msg_bl(m.Value); break;
				default: rich_msg_ye(m.Value); break;
				}
			}
			// Both conditions are needed: the job counter must have moved and the job code must be
			// back to 0. With TimerMsCount 12340 and time_start 2000, the line reads "Time: 10.34
			// s". Resetting the progress value lets display_pro_progrss clear the bar on its next
			// step.
			if (usbsend.jobs_done != jobs_seen && Module1.usb_send_func == 0)
			{
				jobs_seen = usbsend.jobs_done;
				rich_msg_bl("Time: " + ((Module1.TimerMsCount - Module1.time_start) / 1000.0).ToString("0.00") + " s");
				Module1.usb_progress_value = 0;
				userDataCheckSum();
			}
		}

		private void userDataCheckSum()
		{
			// Shown as eight upper-case hex digits, e.g. 0x1FE becomes "000001FE".
			textBuffSum.Text = Module1.checksum(Module1.buff).ToString("X8");
		}

		private void OpenfileBinHex()
		{
			openFileDialog1.Filter = "Bin files (*.bin)|*.bin|Hex files (*.hex)|*.hex|All files (*.*)|*.*";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				load_data_file(openFileDialog1.FileName);
			}
		}

		private void OnRecentFileClick(object sender, EventArgs e)
		{
			string path = (string)((ToolStripItem)sender).Tag;
			if (!File.Exists(path))
			{
				// A missing file prunes every missing path from the history, not just the one
				// clicked.
				CleanInvalidPaths();
				rich_msg_ng("File not found, removed from the history: " + path);
				return;
			}
			load_data_file(path);
		}

		/// <summary>Loads a .hex (Intel HEX) or any other file (raw) into the buffer, filled with FF first.</summary>
		private void load_data_file(string path)
		{
			// Decoding goes into a staging image the size of Module1.buff, filled with FF. Bytes
			// the file does not cover read as FF, and a HEX error leaves Module1.buff untouched.
			byte[] image = new byte[Module1.buff.Length];
			for (int i = 0; i < image.Length; i++)
			{
				image[i] = 0xFF;
			}
			uint fileSum = 0;
			bool past;
			// The extension is lower-cased, so ".HEX" is parsed as HEX too; every other extension
			// is read as raw bytes.
			if (Path.GetExtension(path).ToLower() == ".hex")
			{
				string err = hex_to_buff(File.ReadAllLines(path), image, out fileSum, out past);
				if (err != null)
				{
					rich_msg_ng(err + ": " + path + " not loaded");
					return;
				}
			}
			else
			{
				byte[] data = File.ReadAllBytes(path);
				// The raw file sum covers every byte of the file, including any that do not fit in
				// the buffer.
				fileSum = Module1.checksum(data);
				past = data.Length > image.Length;
				Array.Copy(data, image, Math.Min(data.Length, image.Length));
			}
			// Module1.buff is overwritten only after decoding has succeeded.
			Array.Copy(image, Module1.buff, image.Length);
			textDatafile.Text = path;
			textFileSum.Text = fileSum.ToString("X8");
			userDataCheckSum();
			rich_msg_ok("Loaded " + path);
			if (past)
			{
				rich_msg_ye("Warning: data past the end of the buffer was left out");
			}
			// Only files that loaded go into the recent-files history.
			SaveToHistoryFile(path);
		}

		/// <summary>Intel HEX records 00, 01, 02 and 04 into image; an error text, or null.</summary>
		private static string hex_to_buff(string[] lines, byte[] image, out uint sum, out bool past)
		{
			// Holds the base address set by the last 02 or 04 record; it is added to each record's
			// 16-bit offset.
			uint upper = 0;
			sum = 0;
			past = false;
			for (int n = 0; n < lines.Length; n++)
			{
				string line = lines[n].Trim();
				if (line.Length == 0)
				{
					continue;
				}
				byte[] rec;
				try
				{
					// A record is ':' followed by hex pairs, so its length is odd. A missing
					// colon, an even length or a non-hex pair makes Convert.ToByte or this check
					// throw, and the line is reported as bad.
					if (line[0] != ':' || line.Length % 2 == 0)
					{
						throw new FormatException();
					}
					// For ":0100000041BE" (13 characters) this gives 6 bytes: count 01, address
					// 0000, type 00, data 41 and checksum BE.
					rec = new byte[(line.Length - 1) / 2];
					for (int i = 0; i < rec.Length; i++)
					{
						rec[i] = Convert.ToByte(line.Substring(1 + i * 2, 2), 16);
					}
				}
				catch (Exception)
				{
					return "Bad HEX line " + (n + 1);
				}
				// The byte count must equal the data length plus 5: count, two address bytes, type
				// and checksum.
				if (rec.Length < 5 || rec.Length != rec[0] + 5)
				{
					return "Bad HEX line " + (n + 1);
				}
				// The byte sum wraps at 256 and must come to 0. In the example, 01+00+00+00+41+BE
				// is 0x100, which is 0 as a byte.
				byte check = 0;
				foreach (byte b in rec)
				{
					check += b;
				}
				if (check != 0)
				{
					return "HEX checksum error in line " + (n + 1);
				}
				uint addr = upper + (uint)(rec[1] << 8 | rec[2]);
				switch (rec[3])
				{
				case 0:
					for (int i = 0; i < rec[0]; i++)
					{
						// The file sum counts the data bytes of every data record, including bytes
						// that fall outside the buffer.
						sum += rec[4 + i];
						if (addr + i < image.Length)
						{
							image[addr + i] = rec[4 + i];
						}
						else
						{
							past = true;
						}
					}
					break;
				case 1:
					// An 01 end record stops parsing; any lines after it are ignored.
					return null;
				case 2:
					// A 02 segment record shifts its value by 4 bits: segment 1000 gives base
					// 0x10000.
					upper = (uint)(rec[4] << 8 | rec[5]) << 4;
					break;
				case 4:
					// A 04 record supplies the upper 16 bits: 0001 gives base 0x10000. Record
					// types other than 00, 01, 02 and 04 are skipped.
					upper = (uint)(rec[4] << 8 | rec[5]) << 16;
					break;
				}
			}
			return null;
		}

		/// <summary>Intel HEX of the buffer: 16-byte data records (all-FF ones left out), 04 records, 01 end.</summary>
		private static string buff_to_hex(byte[] data)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Starting at -1 makes the first written chunk emit a 04 record, even when that chunk
			// is in block 0.
			int upper = -1;
			for (int addr = 0; addr < data.Length; addr += 16)
			{
				int len = Math.Min(16, data.Length - addr);
				// An all-FF chunk is not written; load_data_file fills the gaps with FF again.
				if (Array.FindIndex(data, addr, len, b => b != 0xFF) < 0)
				{
					continue;
				}
				// A new 04 record is written whenever the 64 KiB block changes. At address 0x10000
				// the block becomes 1 and the record is :020000040001F9.
				if (addr >> 16 != upper)
				{
					upper = addr >> 16;
					hex_record(sb, 0, 4, new byte[] { (byte)(upper >> 8), (byte)upper }, 0, 2);
				}
				// Data records carry only the low 16 bits of the address; the 04 record supplies
				// the rest.
				hex_record(sb, addr & 0xFFFF, 0, data, addr, len);
			}
			// The end record comes out as :00000001FF.
			hex_record(sb, 0, 1, data, 0, 0);
			return sb.ToString();
		}

		private static void hex_record(System.Text.StringBuilder sb, int addr, byte type, byte[] data, int offset, int len)
		{
			// The byte cast keeps the sum modulo 256, so adding the whole address gives the same
			// result as adding its two bytes separately.
			byte check = (byte)(len + (addr >> 8) + addr + type);
			sb.Append(':').Append(len.ToString("X2")).Append(addr.ToString("X4")).Append(type.ToString("X2"));
			for (int i = 0; i < len; i++)
			{
				sb.Append(data[offset + i].ToString("X2"));
				check += data[offset + i];
			}
			// The checksum is the two's complement of the byte sum, so the sum of all record bytes
			// comes to 0 modulo 256, as hex_to_buff checks.
			sb.Append(((byte)(-check)).ToString("X2")).Append("\r\n");
		}

		private void SavefileBinHex()
		{
			saveFileDialog1.Filter = "Bin files (*.bin)|*.bin|Hex files (*.hex)|*.hex|Dat files (*.dat)|*.dat";
			// The extension is left to FileNameAutoAddBinHex, which maps the 1-based FilterIndex
			// to bin, hex or dat.
			saveFileDialog1.AddExtension = false;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				save_data_file(FileNameAutoAddBinHex((byte)saveFileDialog1.FilterIndex, saveFileDialog1.FileName));
			}
		}

		private void save_data_file(string path)
		{
			// Only a .hex name is written as Intel HEX text; every other name gets the whole
			// buffer as raw bytes.
			if (Path.GetExtension(path).ToLower() == ".hex")
			{
				File.WriteAllText(path, buff_to_hex(Module1.buff));
			}
			else
			{
				File.WriteAllBytes(path, Module1.buff);
			}
			rich_msg_ok("Saved " + path);
		}

		/// <summary>Starts or stops mass production.</summary>
		private void mass_product()
		{
			// Starting needs the link and no running job. pro1 marks waiting for a chip, pro2
			// marks a job started, and mass_uid is cleared so the chip already in the socket
			// counts as new.
			if (mass_program_Flag == 0)
			{
				if (check_usb_connent_status() != 0 || Module1.check_app_work_download() != 0)
				{
					return;
				}
				mass_program_Flag = 1;
				mass_pro1_Flag = 1;
				mass_pro2_Flag = 0;
				mass_uid = null;
				bMassProduct.Text = "Stop";
				rich_msg_bl("Mass production: put a chip in the socket");
			}
			else
			{
				mass_program_Flag = 0;
				mass_pro1_Flag = 0;
				bMassProduct.Text = "Mass Production";
				rich_msg_bl("Mass production stopped");
			}
			// The menu tick and the polling timer both follow the on/off flag.
			massProductionToolStripMenuItem.Checked = mass_program_Flag == 1;
			timerMass_Auto_Program.Enabled = mass_program_Flag == 1;
		}

		/// <summary>
		/// Waits for a chip that is not the last one, runs auto on it, counts the result, then
		/// waits until that chip is taken out.
		/// </summary>
		private void timerMass_Auto_Program_Tick(object sender, EventArgs e)
		{
			// Nothing is checked while a job is running.
			if (Module1.usb_send_func != 0)
			{
				return;
			}
			// pro2 still set here means the job this timer started has just ended. Its result
			// decides which count goes up, and a pass replays the picture sequence.
			if (mass_pro2_Flag == 1)
			{
				mass_pro2_Flag = 0;
				mass_pro_ok_Flag = (byte)(usbsend.job_ok ? 1 : 0);
				if (mass_pro_ok_Flag == 1)
				{
					ok_number++;
					pictureStep = 0;
					pictureBox1.Visible = pictureBox2.Visible = pictureBox3.Visible = true;
					timer2.Enabled = true;
				}
				else
				{
					fail_number++;
				}
				disp_count_ok_fail();
				mass_pro1_Flag = 1;
				rich_msg_bl("Take the chip out and put in the next one");
				return;
			}
			// A null UID means the socket is empty. A UID different from the last one starts job
			// 11. The same chip left in place is not started again, and an empty socket clears
			// mass_uid so the same chip put back is programmed again.
			string uid = usbsend.chip_uid();
			if (uid != null && uid != mass_uid)
			{
				mass_uid = uid;
				mass_pro1_Flag = 0;
				mass_pro2_Flag = 1;
				Module1.Get_time_start();
				Module1.usb_send_func = 11;
			}
			else if (uid == null)
			{
				mass_uid = null;
			}
		}
    }
}
