/*
 * Drives auto-program, mass production and UID encryption through the forms and usb_send. The
 * tests check what these leave in controls, messages, job_ok and the chip file. All of them share
 * Module1's static fields, so each sets the auto steps it needs and restores uid_on.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

namespace FLPRO_V433.Tests
{
	public class AutoTests
	{
		/// <summary>
		/// Config and security steps are always off here, so auto runs at most erase, blank check,
		/// program and verify.
		/// </summary>
		private static void Steps(byte erase, byte blank, byte program, byte verify)
		{
			Module1.auto_erase = erase;
			Module1.auto_blank = blank;
			Module1.auto_program = program;
			Module1.auto_verify = verify;
			Module1.auto_config = Module1.auto_secreg = 0;
		}

		[Fact]
		public void OptionStepsShowOnMainAndAutoStopsAtTheFirstFailure()
		{
			main m = H.Main();
			Steps(1, 1, 1, 1);
			option dlg = new option();
			H.Call(dlg, "option_Load", null, EventArgs.Empty);
			H.Get<CheckBox>(dlg, "checkErase").Checked = false;
			H.Call(dlg, "bOK_Click", null, EventArgs.Empty);
			dlg.Dispose();
			H.Call(m, "proItemDisp_init");
			Assert.False(H.Get<CheckBox>(m, "checkBoxErase").Checked);
			Assert.True(H.Get<CheckBox>(m, "checkBoxBlank").Checked);
			// A chip of 00 bytes with erase unchecked fails the blank check at address 0, so the
			// program step never starts.
			H.Socket(fill: 0x00);
			usb_send usb = H.Usb();
			usb.usb_work(11);
			Assert.False(usb.job_ok);
			string info = H.Flush(m);
			Assert.Contains("Blank check failed at 0000 0000", info);
			Assert.DoesNotContain("Program...", info);
			Steps(1, 1, 1, 1);
			// One non-FF byte makes program send a page. After erase, all four steps pass.
			Module1.buff[5] = 0x12;
			usb.usb_work(11);
			Assert.True(usb.job_ok);
			Steps(0, 0, 0, 0);
			usb.usb_work(11);
			Assert.False(usb.job_ok);
			info = H.Flush(m);
			// Messages arrive in order, separated by newlines.
			Assert.Contains("Verify OK\nAuto program OK", info);
			Assert.Contains("No auto step chosen", info);
			m.Close();
		}

		[Fact]
		public void MassProductionCountsGoodAndFailingChipsAndWaitsForTheNext()
		{
			main m = H.Main();
			string dir = H.Socket();
			Steps(1, 1, 1, 1);
			Module1.buff[0] = 0x42;
			Action tick = () => H.Call(m, "timerMass_Auto_Program_Tick", null, EventArgs.Empty);
			H.Call(m, "mass_product");
			tick();
			// The first tick only queues job 11; the success count changes on a later tick, after
			// the job has run.
			Assert.Equal(11u, Module1.usb_send_func);
			H.Queue(11);
			tick();
			Assert.Equal("00001", H.Get<TextBox>(m, "textSuccess").Text);
			tick();
			Assert.Equal(0u, Module1.usb_send_func);
			H.Socket(fill: 0x00);
			// A new write time makes the file count as a new chip. On 00 bytes without erase,
			// programming cannot set 0x42, so verify fails and the fail count goes up.
			File.SetLastWriteTimeUtc(Path.Combine(dir, "EF4015.bin"), new DateTime(2001, 1, 1));
			Steps(0, 0, 1, 1);
			tick();
			H.Queue(11);
			tick();
			Assert.Equal("00001", H.Get<TextBox>(m, "textFail").Text);
			H.Call(m, "mass_product");
			// A second mass_product call stops the timer.
			Assert.False(H.Get<Timer>(m, "timerMass_Auto_Program").Enabled);
			m.Close();
		}

		private static byte[] Aes128(byte[] key, string uid)
		{
			byte[] block = new byte[16];
			// Turns chip_uid's hyphenated hex back into bytes, zero-padded to 16, as uid_encrypt
			// does.
			uid.Split('-').Select(x => Convert.ToByte(x, 16)).ToArray().CopyTo(block, 0);
			using (Aes aes = Aes.Create())
			{
				aes.Key = key;
				aes.Mode = CipherMode.ECB;
				aes.Padding = PaddingMode.None;
				return aes.CreateEncryptor().TransformFinalBlock(block, 0, 16);
			}
		}

		[Fact]
		public void UidEncryptionWritesAesOfEachChipsUid()
		{
			main m = H.Main();
			usb_send usb = H.Usb();
			UIDencryption dlg = new UIDencryption();
			H.Get<CheckBox>(dlg, "checkOn").Checked = true;
			H.Get<TextBox>(dlg, "textAddr").Text = "1FFFF8";
			H.Get<TextBox>(dlg, "textKey").Text = "000102030405060708090A0B0C0D0E0F";
			H.Call(dlg, "bOK_Click", null, EventArgs.Empty);
			// This address is too close to the buffer's end for 16 bytes, so OK leaves uid_on at
			// 0.
			Assert.Equal(0, Module1.uid_on);
			H.Get<TextBox>(dlg, "textAddr").Text = "100";
			H.Call(dlg, "bOK_Click", null, EventArgs.Empty);
			dlg.Dispose();
			byte[][] written = new byte[2][];
			for (int n = 0; n < 2; n++)
			{
				string dir = H.Socket();
				// A different write time in each round gives a new chip with a new random UID, so
				// the two written blocks must differ.
				File.SetLastWriteTimeUtc(Path.Combine(dir, "EF4015.bin"), new DateTime(2001 + n, 1, 1));
				usb.usb_work(14);
				// Hex address "100" places the block at file offset 0x100.
				written[n] = File.ReadAllBytes(Path.Combine(dir, "EF4015.bin")).Skip(0x100).Take(16).ToArray();
				Assert.Equal(Aes128(Module1.uid_key, usb.chip_uid()), written[n]);
				// Verify passes because buff still holds the block that was just programmed.
				usb.usb_work(15);
				Assert.True(usb.job_ok);
			}
			Assert.NotEqual(written[0], written[1]);
			Module1.uid_on = 0;
			m.Close();
		}
	}
}
