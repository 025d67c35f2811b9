/*
 * Runs programmer jobs against the socket folder that FLPRO_SOCKET points to, prepared by
 * H.Socket, in which each chip is a file named by its ID holding its contents. Jobs run either
 * from a button through H.Queue or directly with usb_work(n), which sets job_ok. Messages are read
 * with H.Flush. The tests cover program, verify, read, blank check and erase, the rule that
 * programming only clears bits, empty sockets, the ID, config and security registers,
 * auto-detection, and config2's input check.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

namespace FLPRO_V433.Tests
{
	public class UsbJobTests
	{
		private static byte[] Chip(string dir, string id = "EF4015")
		{
			return File.ReadAllBytes(Path.Combine(dir, id + ".bin"));
		}

		[Fact]
		public void ProgramFromTheButtonPrintsOkAndTime()
		{
			main m = H.Main();
			string dir = H.Socket();
			Module1.buff[0x10] = 0x5A;
			H.Call(m, "bProgram_Click", null, EventArgs.Empty);
			H.Queue(14);
			System.Threading.Thread.Sleep(50);
			string info = H.Flush(m);
			Assert.Contains("Program OK", info);
			Assert.Contains("Time: ", info);
			Assert.Equal(0x5A, Chip(dir)[0x10]);
			m.Close();
		}

		[Fact]
		public void ProgramVerifyReadBlankCheckAndErase()
		{
			main m = H.Main();
			string dir = H.Socket();
			usb_send usb = H.Usb();
			for (int i = 0x100; i < 0x300; i++)
			{
				Module1.buff[i] = (byte)i;
			}
			byte[] data = (byte[])Module1.buff.Clone();
			// Job 14 programs the whole buffer, so the chip file must then equal it.
			usb.usb_work(14);
			Assert.True(usb.job_ok);
			Assert.Equal(data, Chip(dir));
			usb.usb_work(15);
			Assert.True(usb.job_ok);
			// One changed byte makes verify (15) fail at 0x1234, where the chip holds 0xFF.
			Module1.buff[0x1234] = 0x77;
			usb.usb_work(15);
			Assert.False(usb.job_ok);
			Array.Clear(Module1.buff, 0, Module1.buff.Length);
			usb.usb_work(16);
			Assert.Equal(data, Module1.buff);
			// Blank check (13) fails first at 0x100, which was written with (byte)0x100 = 0x00; it
			// passes after erase (12).
			usb.usb_work(13);
			Assert.False(usb.job_ok);
			usb.usb_work(12);
			usb.usb_work(13);
			Assert.True(usb.job_ok);
			string info = H.Flush(m);
			Assert.Contains("Verify failed at 0000 1234: chip FF, buffer 77", info);
			Assert.Contains("Blank check failed at 0000 0100", info);
			Assert.Contains("Erase OK", info);
			m.Close();
		}

		[Fact]
		public void ProgramOnlyClearsBits()
		{
			main m = H.Main();
			// With the chip at 0x0F, programming 0xF0 gives 0xF0 & 0x0F = 0x00, and the 0xFF in
			// byte 1 leaves 0x0F.
			string dir = H.Socket(fill: 0x0F);
			Module1.buff[0] = 0xF0;
			H.Usb().usb_work(14);
			Assert.Equal(0x00, Chip(dir)[0]);
			Assert.Equal(0x0F, Chip(dir)[1]);
			m.Close();
		}

		[Fact]
		public void EveryChipJobSaysNoChipOnAnEmptySocket()
		{
			main m = H.Main();
			H.Socket(null);
			usb_send usb = H.Usb();
			// Each of these eleven jobs is expected to fail and print the no-chip message once, so
			// the split count minus one is 11.
			foreach (uint job in new uint[] { 6, 7, 11, 12, 13, 14, 15, 16, 17, 18, 19 })
			{
				usb.usb_work(job);
				Assert.False(usb.job_ok);
			}
			Assert.Equal(11, H.Flush(m).Split(new[] { "No chip in the socket (ID FFFFFF)" }, StringSplitOptions.None).Length - 1);
			m.Close();
		}

		[Fact]
		public void ReadIdConfigAndSecurityRegisters()
		{
			main m = H.Main();
			H.Socket();
			usb_send usb = H.Usb();
			usb.usb_work(19);
			Module1.config_buff = new byte[] { 0x02, 0x00 };
			usb.usb_work(17);
			// config_buff is cleared so that read-config (18) has to bring 02 00 back from the
			// chip written by job 17.
			Module1.config_buff = new byte[2];
			usb.usb_work(18);
			Assert.Equal(new byte[] { 0x02, 0x00 }, Module1.config_buff);
			for (int i = 0; i < Module1.secbuff.Length; i++)
			{
				Module1.secbuff[i] = (byte)(i * 7);
			}
			byte[] sec = (byte[])Module1.secbuff.Clone();
			usb.usb_work(6);
			// Clearing secbuff before job 7 means the compared bytes come back from the chip
			// written by job 6.
			Array.Clear(Module1.secbuff, 0, sec.Length);
			usb.usb_work(7);
			Assert.Equal(sec, Module1.secbuff);
			string info = H.Flush(m);
			Assert.Contains("ID: EF4015  Winbond W25Q16", info);
			Assert.Contains("Read config OK: 02 00", info);
			m.Close();
		}

		[Fact]
		public void AutoDetectSelectsTheChipByItsId()
		{
			main m = H.Main();
			H.Socket("C84016", 0x400000);
			Module1.detect_confirm = 1;
			H.Call(m, "AutoDetectDeviceFunc");
			Assert.Equal("GD25Q32", H.Get<Label>(m, "labType").Text);
			Assert.Equal(0x400000, Module1.buff.Length);
			H.Call(m, "AutoDetectDeviceFunc");
			// This ID matches no device, so the message is printed and the selected chip stays
			// GD25Q32.
			H.Socket("123456", 16);
			Module1.detect_confirm = 1;
			H.Call(m, "AutoDetectDeviceFunc");
			Assert.Contains("Unknown ID 123456", H.Info(m));
			Assert.Equal("GD25Q32", H.Get<Label>(m, "labType").Text);
			m.Close();
		}

		[Fact]
		public void Config2RefusesBadHex()
		{
			main m = H.Main();
			config2 dlg = new config2();
			H.Call(dlg, "config2_Load", null, EventArgs.Empty);
			// One box per config byte, two for W25Q16.
			TextBox[] boxes = H.Get<TextBox[]>(dlg, "boxes");
			Assert.Equal(2, boxes.Length);
			// "G2" is not hex, so OK leaves config_buff at two zeros and shows the message.
			boxes[0].Text = "G2";
			H.Call(dlg, "bOK_Click", null, EventArgs.Empty);
			Assert.Equal(new byte[2], Module1.config_buff);
			Assert.Contains("Bad hex", H.Get<Label>(dlg, "labMsg").Text);
			boxes[0].Text = "02";
			H.Call(dlg, "bOK_Click", null, EventArgs.Empty);
			Assert.Equal(new byte[] { 2, 0 }, Module1.config_buff);
			dlg.Dispose();
			m.Close();
		}
	}
}
