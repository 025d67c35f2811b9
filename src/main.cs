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
		private static usb_send usbsend = new usb_send();

		private void rich_msg_ok(string str)
	{
		int textLength = richTextBox1.TextLength;
		richTextBox1.AppendText(str + "\n");
		int textLength2 = richTextBox1.TextLength;
		richTextBox1.SelectionStart = textLength;
		richTextBox1.SelectionLength = textLength2 - textLength;
		Color green = Color.Green;
		richTextBox1.SelectionColor = green;
		richTextBox1.SelectionStart = textLength2;
	}

	private void rich_msg_ng(string str)
	{
		int textLength = richTextBox1.TextLength;
		richTextBox1.AppendText(str + "\n");
		int textLength2 = richTextBox1.TextLength;
		richTextBox1.SelectionStart = textLength;
		richTextBox1.SelectionLength = textLength2 - textLength;
		Color red = Color.Red;
		richTextBox1.SelectionColor = red;
		richTextBox1.SelectionStart = textLength2;
	}

	private void rich_msg_ye(string str)
	{
		int textLength = richTextBox1.TextLength;
		richTextBox1.AppendText(str + "\n");
		int textLength2 = richTextBox1.TextLength;
		richTextBox1.SelectionStart = textLength;
		richTextBox1.SelectionLength = textLength2 - textLength;
		Color yellowGreen = Color.YellowGreen;
		richTextBox1.SelectionColor = yellowGreen;
		richTextBox1.SelectionStart = textLength2;
	}

	private void rich_msg_bl(string str)
	{
		int textLength = richTextBox1.TextLength;
		richTextBox1.AppendText(str + "\n");
		int textLength2 = richTextBox1.TextLength;
		richTextBox1.SelectionStart = textLength;
		richTextBox1.SelectionLength = textLength2 - textLength;
		Color blue = Color.Blue;
		richTextBox1.SelectionColor = blue;
		richTextBox1.SelectionStart = textLength2;
	}

	private string FileNameAutoAddBinHex(byte num, string fn)
	{
		string result = null;
		uint num2 = (uint)fn.Length;
		if (num2 > 4)
		{
			// Treats a dot two characters from the end (e.g. "a.hx") as an existing extension and
			// returns the name unchanged.
			if (Module1.mid(fn, (int)(num2 - 3), 1) == ".")
			{
				return fn;
			}
			// Treats a dot three characters from the end (e.g. "image.bin") as an existing
			// extension; longer extensions such as ".jpeg" still get one appended.
			if (Module1.mid(fn, (int)(num2 - 4), 1) == ".")
			{
				return fn;
			}
		}
		// Type 1 adds ".bin", 2 adds ".hex", 3 adds ".dat"; any other value returns null when no
		// extension was found.
		if (num == 1)
		{
			result = fn + ".bin";
		}
		else if (num == 2)
		{
			result = fn + ".hex";
		}
		else if (num == 3)
		{
			result = fn + ".dat";
		}
		return result;
	}

		/// <summary>
		/// Advances the progress bar while a job is running. Jobs 11, 12 and 13 report no real
		/// progress, so the bar cycles through a fixed range instead of reaching 100.
		/// </summary>
		private void display_pro_progrss()
		{
			if (Module1.usb_send_func == 11)
			{
				// Job 11 steps only every sixth call, so the bar moves six times slower than the
				// caller's tick rate.
				uint num = (tmcount += 1U);
				if (num > 5)
				{
					tmcount = 0U;
					if (Module1.usb_progress_value < 30)
					{
						Module1.usb_progress_value++;
						// Job 11 wraps back to 1 after passing 29, so the bar loops between 1 and
						// 29.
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
					// Job 12 wraps to 1 after 80; the outer check against 95 leaves any higher
					// value set elsewhere untouched.
					if (Module1.usb_progress_value > 80)
					{
						Module1.usb_progress_value = 1U;
					}
				}
			}
			else if (Module1.usb_send_func == 13 && Module1.usb_progress_value < 95)
			{
				Module1.usb_progress_value++;
				// Job 13 wraps to 1 once it passes 85.
				Module1.usb_progress_value = ((Module1.usb_progress_value <= 85) ? Module1.usb_progress_value : 1u);
			}
			// The bar is written only when its value changes, which avoids repainting on every
			// tick.
			if (toolStripProgressBar1.Value != Module1.usb_progress_value)
			{
				uint num2 = Module1.usb_progress_value;
				// A value above 100 would be out of the bar's range, so it is clamped to 99 and
				// the shared value is clamped too.
				if (Module1.usb_progress_value > 100)
				{
					Module1.usb_progress_value = 99U;
					num2 = 99U;
				}
				toolStripProgressBar1.Value = (int)num2;
			}
		}

		/// <summary>
		/// Only a maximized foreground window is laid out again; a minimized one is skipped, and a
		/// normal one is set back to its first layout.
		/// </summary>
		private unsafe void main_Resize(object sender, EventArgs e)
		{
			// Ignores resize events until the form has finished starting up.
			if (init_formResize == 0)
			{
				return;
			}
			HWND__* foregroundWindow = Module1.GetForegroundWindow();
			Module1.IsIconic(foregroundWindow);
			if (Module1.IsIconic(foregroundWindow) == 0)
			{
				Module1.IsZoomed(foregroundWindow);
				if (Module1.IsZoomed(foregroundWindow) != 0)
				{
					Point location = statusStrip1.Location;
					int y = location.Y;
					location = groupBox9.Location;
					int y2 = location.Y;
					// groupBox9 is stretched down to 10 px above the status strip; the other
					// groups are sized from its new height.
					groupBox9.Height = y - y2 - 10;
					location = groupBox1.Location;
					int y3 = location.Y;
					groupBox1.Height = groupBox9.Height + (-10 - y3);
					location = groupBox1.Location;
					Point p = groupBox8.Location;
					Point point = p;
					Point location2 = p;
					// point keeps groupBox8 bottom-aligned with groupBox1; location2 holds
					// groupBox8's old position, so the moves below keep each control's old offset
					// from it.
					int num = groupBox1.Height - groupBox8.Height;
					point.Y = location.Y + num;
					groupBox8.Location = point;
					p = groupBox7.Location;
					int num2 = p.Y - location2.Y;
					p.Y = point.Y + num2;
					groupBox7.Location = p;
					int num3 = richTextBox1.Height - location2.Y;
					richTextBox1.Height = point.Y + num3;
					int num4 = groupBox6.Height - location2.Y;
					groupBox6.Height = point.Y + num4;
					int num5 = tabControl1.Height - location2.Y;
					tabControl1.Height = point.Y + num5;
					groupBox9.Width = Width - 30;
					int width = groupBox6.Width;
					int width2 = groupBox6.Width;
					location = groupBox6.Location;
					location2 = groupBox9.Location;
					// groupBox6 is widened so it ends 18 px inside groupBox9's right edge; the
					// width gained (num7) is added to the controls in that column.
					int num6 = groupBox9.Width + location2.X;
					num6 += -18 - location.X;
					groupBox6.Width = num6;
					int num7 = groupBox6.Width - width2;
					richTextBox1.Width += num7;
					groupBox7.Width += num7;
					groupBox8.Width += num7;
					textDatafile.Width += num7;
					textFileSum.Width += num7;
					textBuffSum.Width += num7;
					// groupBox8 and groupBox7 are lined up on groupBox6's left edge.
					point.X = location.X;
					groupBox8.Location = point;
					p.X = location.X;
					groupBox7.Location = p;
				}
				else
				{
					RestoreInitFormValue();
					formResizeSet = 0;
				}
			}
		}

		/// <summary>
		/// Closes the USB link before the device file is saved when the form closes.
		/// </summary>
		private void main_FormClosed(object sender, FormClosedEventArgs e)
		{
			usbsend.usb_Colse();
			Module1.main_load_flag = 0;
			Module1.SaveDeviceFile();
		}

		/// <summary>
		/// Runs every 10 ms and drives the shared millisecond counter. Job 12 refreshes progress
		/// every 5 ticks (50 ms), job 13 every 8 ticks (80 ms), and any other job on every tick.
		/// </summary>
		private void timer10Ms_Tick(object sender, EventArgs e)
		{
			Module1.TimerMsCount += 10u;
			if (Module1.usb_send_func == 12)
			{
				uint num = (timeDD += 1U);
				if (num >= 5)
				{
					timeDD = 0U;
					display_pro_progrss();
				}
			}
			else if (Module1.usb_send_func == 13)
			{
				uint num = (timeDD += 1U);
				if (num >= 8)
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
			proItemDisp_init();
		}

		private void toolbOption_Click(object sender, EventArgs e)
		{
			new option().ShowDialog();
			proItemDisp_init();
		}

		/// <summary>
		/// The operation buttons all follow one rule: nothing happens unless the connection check
		/// returns 0, and a new job number is stored only if check_app_work_download returns 0;
		/// otherwise the current job number is kept. The timer and progress code read that number.
		/// </summary>
		private void autoProgramToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 11);
			}
		}

		private void bAutoStart_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 11);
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
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 12);
			}
		}

		private void bErase_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 12);
			}
		}

		private void blankCheckToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 13);
			}
		}

		private void bBlankCheck_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 13);
			}
		}

		private void programToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 14);
			}
		}

		private void bProgram_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 14);
			}
		}

		private void verifyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 15);
			}
		}

		private void bVerify_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 15);
			}
		}

		private void writeConfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 17);
			}
		}

		private void bWriteConfig_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 17);
			}
		}

		private void bReadChip_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 16);
			}
		}

		private void readChipToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 16);
			}
		}

		private void readConfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 18);
			}
		}

		private void bReadConfig_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 18);
			}
		}

		private void toolStripMenuItemWriteSecurityRegister_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 6);
			}
		}

		private void buttonWriteSecurityReg_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 6);
			}
		}

		private void toolStripMenuItemReadSecurityRegister_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 7);
			}
		}

		private void bReadSecurityRegister_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 7);
			}
		}

		private void readIDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (check_usb_connent_status() == 0)
			{
				Module1.Get_time_start();
				Module1.usb_send_func = (uint)((Module1.check_app_work_download() != 0) ? Module1.usb_send_func : 19);
			}
		}

		private void updataCheckToolStripMenuItem_Click(object sender, EventArgs e)
		{
			updata updata = new updata();
			updata.Text = "Updata Check ";
			Module1.webUpdataSta = 0U;
			updata.ShowDialog();
			// A status of 1 after the update dialog closes shuts the main form.
			if (Module1.webUpdataSta != 0 && Module1.webUpdataSta == 1)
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
				Module1.usb_send_func = 4u;
				rich_msg_ok("usb2_Read_app_option");
			}
		}

		private void auto_msg_display()
		{
		}

		/// <summary>
		/// Shows the counts padded to five digits, e.g. 42 becomes "00042". A six-digit count is
		/// cut to a substring through Module1.mid; seven or more digits are shown in full.
		/// </summary>
		private void disp_count_ok_fail()
		{
			string text = ok_number.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			else if (text.Length == 2)
			{
				text = "000" + text;
			}
			else if (text.Length == 3)
			{
				text = "00" + text;
			}
			else if (text.Length == 4)
			{
				text = "0" + text;
			}
			else if (text.Length == 6)
			{
				text = Module1.mid(text, 2, 5);
			}
			textSuccess.Text = text;
			string text2 = fail_number.ToString();
			if (text2.Length == 1)
			{
				text2 = "0000" + text2;
			}
			else if (text2.Length == 2)
			{
				text2 = "000" + text2;
			}
			else if (text2.Length == 3)
			{
				text2 = "00" + text2;
			}
			else if (text2.Length == 4)
			{
				text2 = "0" + text2;
			}
			else if (text2.Length == 6)
			{
				text2 = Module1.mid(text2, 2, 5);
			}
			textFail.Text = text2;
		}

		private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
		{
			// Only the exact text "Project" shows the manufacturer menu and sets the project flag.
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

		/// <summary>
		/// Double-clicking a counter sets it back to zero and redraws both counters.
		/// </summary>
		private void textSuccess_DoubleClick(object sender, EventArgs e)
		{
			ok_number = 0U;
			disp_count_ok_fail();
		}

		private void textFail_DoubleClick(object sender, EventArgs e)
		{
			fail_number = 0U;
			disp_count_ok_fail();
		}

		/// <summary>
		/// Steps through three images, one per tick, and sounds a beep on the second. The fourth
		/// tick hides the pictures and stops the timer, so each start plays the sequence once.
		/// </summary>
		private void timer2_Tick(object sender, EventArgs e)
		{
			switch (weoFalg)
			{
			case 0:
				pictureBox1.Image = imageList1.Images[0];
				weoFalg = 1;
				break;
			case 1:
				pictureBox1.Image = imageList1.Images[1];
				Module1.spk(3);
				weoFalg = 2;
				break;
			case 2:
				pictureBox1.Image = imageList1.Images[2];
				weoFalg = 3;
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
			Process.Start(Application.StartupPath + "\\Tools\\Combination.exe");
		}

		/// <summary>
		/// Loads the history on first use. When the lazy init has already loaded it, the list is no
		/// longer null and it is not loaded a second time.
		/// </summary>
		private void toolStripSplitButton1_Click(object sender, EventArgs e)
{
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
			// The flag makes the path and directory set up run only once per form.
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
			// InitRecentFilesPath loads the list itself, so the split button's own null check
			// usually finds it already filled.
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
			
				// Moving an existing path to the top keeps entries unique, so opening a file again
				// reorders the list instead of adding a copy.
				if (recentFiles.Contains(filePath))
				{
					recentFiles.Remove(filePath);
				}
				// 添加文件到顶部
				recentFiles.Insert(0, filePath);
				// 限制历史记录数量（最多10个）
				while(recentFiles.Count > 10)
				{
					// Removes from the end until only the ten newest entries remain.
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
			// Items are rebuilt from the list each time, so their order always matches
			// recentFiles, newest first.
			toolStripSplitButton1.DropDownItems.Clear(); // 清空旧菜单
			// An empty list shows a single disabled placeholder, so the drop-down is never empty.
			if (recentFiles.Count == 0)
			{
				toolStripSplitButton1.DropDownItems.Add(new ToolStripMenuItem("(无历史记录)") { Enabled = false });
				return;
			}
			// 一一对应每一个文件
			foreach (string file in recentFiles)
			{
				ToolStripMenuItem menuItem = new ToolStripMenuItem(Path.GetFileName(file));
				// The full path goes in Tag because the item text holds only the file name, and
				// two files in different folders can share a name.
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
			 
			// Walks backward so RemoveAt does not shift entries that are still to be checked.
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
			// The file is rewritten in full, one path per line, in UTF-8 to match the encoding
			// LoadRecentFiles reads with.
			File.WriteAllLines(filePath, lines, System.Text.Encoding.UTF8);

		}

		/// <summary>
		/// 加载单文件记录
		/// </summary>
		/// <param name="filePath">文件路径</param>
		/// <returns></returns>
		private List<string> LoadRecentFiles(string filePath)
		{
			// A missing history file gives an empty list, never null.
			List<string> files =new List<string>(); 
			// 如果文件存在则打开解析路径
			if (File.Exists(filePath))
			{
				  
					string[] lines = File.ReadAllLines(filePath,System.Text.Encoding.UTF8);
					foreach (string line in lines)
					{
						// Blank lines are skipped so they never become menu entries.
						if (!string.IsNullOrWhiteSpace(line))
							files.Add(line);
					}
				 
			}

			return files;
		}
    }
}
