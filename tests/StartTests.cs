/*
 * Checks main's state right after loading and a few small helpers. These are the default W25Q16
 * and connection message, the manufacturer menu unlocked by typing exactly "Project", five-digit
 * success and fail counters, FileNameAutoAddBinHex's extension rules, and Module1.mid and
 * decToHex.
 */
using System;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

namespace FLPRO_V433.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainLoadsAndProjectTextShowsManufacturerMenu()
		{
			main m = H.Main();
			Assert.Equal(1, Module1.main_load_flag);
			Assert.Equal("W25Q16", H.Get<Label>(m, "labType").Text);
			Assert.Contains("Programmer connected", H.Info(m));
			ToolStripTextBox box = H.Get<ToolStripTextBox>(m, "toolStripTextBox1");
			ToolStripMenuItem manuf = H.Get<ToolStripMenuItem>(m, "manufacturerToolStripMenuItem");
			Assert.False(manuf.Available);
			// Only the exact text shows the menu and sets projectFlag; one character fewer hides
			// it again.
			box.Text = "Project";
			Assert.True(manuf.Available);
			Assert.Equal(1, Module1.projectFlag);
			box.Text = "Projec";
			Assert.False(manuf.Available);
			m.Close();
		}

		[Fact]
		public void CountersShowFiveDigitsAndDoubleClickClears()
		{
			main m = H.Main();
			TextBox ok = H.Get<TextBox>(m, "textSuccess");
			// The counters are set by reflection; 123456 shows only its last five digits, 23456,
			// and 42 is zero-padded to 00042.
			H.Set(m, "ok_number", 123456u);
			H.Set(m, "fail_number", 42u);
			H.Call(m, "disp_count_ok_fail");
			Assert.Equal("23456", ok.Text);
			Assert.Equal("00042", H.Get<TextBox>(m, "textFail").Text);
			H.Call(m, "textSuccess_DoubleClick", null, EventArgs.Empty);
			Assert.Equal("00000", ok.Text);
			m.Close();
		}

		[Fact]
		public void FileNameAutoAddBinHexAddsTheFilterExtension()
		{
			main m = H.Main();
			// The filter index picks the extension: 1 is .bin, 2 is .hex, 3 is .dat and 4 returns
			// null. A name that already has an extension keeps it, but a two-letter suffix such as
			// ".hx" still gets one appended.
			Func<int, string, string> f = (n, name) => (string)H.Call(m, "FileNameAutoAddBinHex", (byte)n, name);
			Assert.Equal("out.hex", f(2, "out"));
			Assert.Equal("/tmp/out.bin", f(1, "/tmp/out"));
			Assert.Equal("/tmp/out.dat", f(3, "/tmp/out"));
			Assert.Equal("image.bin", f(2, "image.bin"));
			Assert.Equal("photo.jpeg", f(1, "photo.jpeg"));
			Assert.Equal("abcd.hx.bin", f(1, "abcd.hx"));
			Assert.Null(f(4, "/tmp/out"));
			m.Close();
		}

		[Fact]
		public void MidAndDecToHexFollowBasic()
		{
			// mid counts from 1 like BASIC's Mid: (2,5) gives "23456", a length past the end is
			// cut short, and a start past the end gives "".
			Assert.Equal("23456", Module1.mid("123456", 2, 5));
			Assert.Equal("56", Module1.mid("123456", 5, 9));
			Assert.Equal("", Module1.mid("12", 3, 1));
			Assert.Equal("0000 01F0", Module1.decToHex(0x1F0));
		}
	}
}
