/*
 * Picks chips through the sel_device dialog as a user would and checks what main's panel,
 * Module1's buffers and options, and the info window show afterwards. The chosen chip is also
 * expected to survive closing main and opening a new one. Choose keeps the dialog's order: fill
 * the lists, pick the manufacturer and then the type, press OK, call Module1.SetDevice, and then
 * main.device_selected.
 */
using System;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

namespace FLPRO_V433.Tests
{
	public class DeviceTests
	{
		/// <summary>Picks a device in sel_device as a user would, then runs main's selection path.</summary>
		private static void Choose(main m, string manuf, string type)
		{
			sel_device dlg = new sel_device();
			// The dialog is never shown, so its Load handler is called to fill the lists.
			H.Call(dlg, "sel_device_Load", null, EventArgs.Empty);
			H.Get<ListBox>(dlg, "listManuf").SelectedItem = manuf;
			H.Get<ListBox>(dlg, "listDevice").SelectedItem = type;
			H.Call(dlg, "bOK_Click", null, EventArgs.Empty);
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			// Module1 is set to the chosen device before main refreshes its panel from it.
			Module1.SetDevice(dlg.selected);
			H.Call(m, "device_selected");
			dlg.Dispose();
		}

		[Fact]
		public void ChoosingAChipSetsPanelBuffersConfigAndSpiModes()
		{
			main m = H.Main();
			Choose(m, "GigaDevice", "GD25Q32");
			Assert.Equal("GD25Q32", H.Get<Label>(m, "labType").Text);
			Assert.Equal("GigaDevice", H.Get<Label>(m, "labManuf").Text);
			Assert.Equal("4M Bytes", H.Get<Label>(m, "labSize").Text);
			// "4M Bytes" is 0x400000, and the data buffer is resized to match.
			Assert.Equal(0x400000, Module1.buff.Length);
			// This chip has 768 (0x300) security-register bytes and two config bytes.
			Assert.Equal(768, Module1.secbuff.Length);
			Assert.Equal(2, Module1.config_len);
			ComboBox spi = H.Get<ComboBox>(m, "comboBox2");
			Assert.Equal(new object[] { "Single", "Dual", "Quad" }, new object[] { spi.Items[0], spi.Items[1], spi.Items[2] });
			Assert.Equal("Quad", spi.Text);
			Assert.True(H.Get<Button>(m, "bWriteConfig").Enabled);
			// The second chip replaces the first one's settings: only two SPI modes, spi_io_mode 1
			// and no security buffer.
			Choose(m, "Macronix", "MX25L3206E");
			Assert.Equal(2, spi.Items.Count);
			Assert.Equal(1, Module1.spi_io_mode);
			Assert.Empty(Module1.secbuff);
			m.Close();
		}

		[Fact]
		public void TheChosenChipIsBackAfterARestart()
		{
			main m = H.Main();
			Choose(m, "XMC", "XM25QH64C");
			m.Close();
			// A new main is made directly rather than through H.Main, which would delete the saved
			// Device.txt.
			main again = new main();
			again.Show();
			// DoEvents lets the shown window's Load run and read the stored choice.
			Application.DoEvents();
			Assert.Equal("XM25QH64C", H.Get<Label>(again, "labType").Text);
			Assert.Equal(0x800000, Module1.buff.Length);
			again.Close();
		}

		[Fact]
		public void InfoShowsTheChipFieldsLogoAndPackage()
		{
			main m = H.Main();
			Choose(m, "Winbond", "W25Q128");
			info i = new info();
			i.Show();
			Assert.Equal("Winbond", H.Get<TextBox>(i, "textBox4").Text);
			Assert.Equal("W25Q128", H.Get<TextBox>(i, "textBox3").Text);
			Assert.Equal("16M Bytes", H.Get<TextBox>(i, "textBox1").Text);
			Assert.Equal("3.3V", H.Get<Label>(i, "label3").Text);
			Assert.Equal("SOP16", H.Get<Label>(i, "label1").Text);
			// The logo and package pictures are expected to be loaded for this chip.
			Assert.NotNull(H.Get<PictureBox>(i, "pictureBox5").Image);
			Assert.NotNull(H.Get<PictureBox>(i, "pictureBox1").Image);
			i.Close();
			m.Close();
		}
	}
}
