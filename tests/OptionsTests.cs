/*
 * Checks that the option dialogs reach the programmer through USB jobs and come back in its
 * messages. spi_speed and Nand_options each save with OK and are followed by job 5, then job 4 is
 * expected to print all the settings. Offline download uses job 8. H.Queue hands a job to main's
 * worker and waits for it to finish, and H.Flush moves the queued messages into the info box.
 */
using System;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

namespace FLPRO_V433.Tests
{
	public class OptionsTests
	{
		[Fact]
		public void OptionsWrittenByJob5ComeBackThroughJob4()
		{
			main m = H.Main();
			spi_speed speed = new spi_speed();
			H.Call(speed, "spi_speed_Load", null, EventArgs.Empty);
			// Speed index 2 is expected to read back as 7.5 MHz.
			H.Get<ComboBox>(speed, "comboSpeed").SelectedIndex = 2;
			H.Call(speed, "bOK_Click", null, EventArgs.Empty);
			H.Queue(5);
			Nand_options nand = new Nand_options();
			H.Get<RadioButton>(nand, "radioSkip").Checked = true;
			H.Get<RadioButton>(nand, "radioExclude").Checked = true;
			H.Call(nand, "bOK_Click", null, EventArgs.Empty);
			H.Queue(5);
			H.Call(m, "readsCoreWorkToolStripMenuItem_Click", null, EventArgs.Empty);
			H.Queue(4);
			Assert.Contains("SPI speed: 7.5 MHz, SPI mode: Quad, NAND: skip bad blocks, exclude spare area", H.Flush(m));
			speed.Dispose();
			nand.Dispose();
			m.Close();
		}

		[Fact]
		public void OfflineDownloadReadsBackAndPrintsSizeAndSum()
		{
			main m = H.Main();
			// Changing one byte makes the expected sum differ from that of an all-0xFF buffer.
			Module1.buff[7] = 0;
			download dlg = new download();
			H.Call(dlg, "bDownload_Click", null, EventArgs.Empty);
			H.Queue(8);
			// 2097152 is 0x200000, the W25Q16 size, and the sum is computed over the same buffer.
			Assert.Contains("Offline data OK: W25Q16, 2097152 bytes, sum " + Module1.checksum(Module1.buff).ToString("X8"), H.Flush(m));
			dlg.Dispose();
			m.Close();
		}
	}
}
