/*
 * Checks main's loading and saving of data files into Module1.buff, using files written under the
 * per-run folder H.Root. The tests cover binary loading with checksums, Intel HEX addressing and
 * its error messages in the info box, a save-then-load round trip, and the recent-files menu's
 * order, limit and cleanup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

namespace FLPRO_V433.Tests
{
	public class DataFileTests
	{
		private static string Write(string name, string text)
		{
			string path = Path.Combine(H.Root, name);
			File.WriteAllText(path, text);
			return path;
		}

		[Fact]
		public void LoadBinFillsTheRestWithFFAndShowsPathAndSums()
		{
			main m = H.Main();
			string path = Path.Combine(H.Root, "a.bin");
			File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
			H.Call(m, "load_data_file", path);
			// Bytes past the end of a short binary file are filled with 0xFF.
			Assert.Equal(new byte[] { 1, 2, 3, 0xFF }, new[] { Module1.buff[0], Module1.buff[1], Module1.buff[2], Module1.buff[3] });
			Assert.Equal(path, H.Get<TextBox>(m, "textDatafile").Text);
			// The file sum is 1+2+3 = 6, shown as eight hex digits.
			Assert.Equal("00000006", H.Get<TextBox>(m, "textFileSum").Text);
			// The buffer sum is the 6 from the file plus 0xFF for each of the other 0x200000-3
			// bytes.
			Assert.Equal(((uint)(0x200000 - 3) * 0xFF + 6).ToString("X8"), H.Get<TextBox>(m, "textBuffSum").Text);
			m.Close();
		}

		[Fact]
		public void LoadHexPutsBytesAtTheirAddressesAndBadChecksumLoadsNothing()
		{
			main m = H.Main();
			// The type 04 record sets the upper address to 0x0001, so data at offset 0x0010 lands
			// at 0x10010 and 0x10 stays 0xFF.
			H.Call(m, "load_data_file", Write("a.hex", ":020000040001F9\n:0300100011223387\n:00000001FF\n"));
			Assert.Equal(0x11, Module1.buff[0x10010]);
			Assert.Equal(0x33, Module1.buff[0x10012]);
			Assert.Equal(0xFF, Module1.buff[0x10]);
			// The checksum byte does not match, so the whole file is rejected and 0x10010 keeps
			// 0x11 from the previous load.
			H.Call(m, "load_data_file", Write("bad.hex", ":0300000011223363\n:00000001FF\n"));
			Assert.Equal(0x11, Module1.buff[0x10010]);
			Assert.Contains("HEX checksum error in line 1", H.Info(m));
			// The record declares three data bytes but has no checksum byte after them.
			H.Call(m, "load_data_file", Write("bad2.hex", ":03000000112233\n"));
			Assert.Contains("Bad HEX line 1", H.Info(m));
			// An upper address of 0x0020 puts the data at 0x200000, one past the end of the 2 MB
			// buffer.
			H.Call(m, "load_data_file", Write("past.hex", ":020000040020DA\n:0100000055AA\n:00000001FF\n"));
			Assert.Contains("past the end", H.Info(m));
			m.Close();
		}

		[Fact]
		public void SavedHexLoadsBackByteForByte()
		{
			main m = H.Main();
			Random r = new Random(1);
			r.NextBytes(Module1.buff);
			// A full 64 KB run of 0xFF, so the round trip also has to restore a blank block.
			for (int i = 0x20000; i < 0x30000; i++)
			{
				Module1.buff[i] = 0xFF;
			}
			byte[] saved = (byte[])Module1.buff.Clone();
			string path = Path.Combine(H.Root, "out.hex");
			H.Call(m, "save_data_file", path);
			// Zeroing the buffer makes the comparison depend on what the load writes, not on
			// leftover bytes.
			Array.Clear(Module1.buff, 0, Module1.buff.Length);
			H.Call(m, "load_data_file", path);
			Assert.Equal(saved, Module1.buff);
			m.Close();
		}

		[Fact]
		public void RecentListIsNewestFirstAtMostTenAndCleansGoneFiles()
		{
			main m = H.Main();
			List<string> files = new List<string>();
			for (int i = 0; i < 12; i++)
			{
				string path = Path.Combine(H.Root, "r" + i + ".bin");
				File.WriteAllBytes(path, new byte[] { (byte)i });
				files.Add(path);
				H.Call(m, "load_data_file", path);
			}
			// Twelve loads are capped at ten entries, and loading r5 again moves it back to the
			// top.
			H.Call(m, "load_data_file", files[5]);
			ToolStripSplitButton recent = H.Get<ToolStripSplitButton>(m, "toolStripSplitButton1");
			Assert.Equal(10, recent.DropDownItems.Count);
			Assert.Equal(files[5], recent.DropDownItems[0].Tag);
			Assert.Equal(files[11], recent.DropDownItems[1].Tag);
			File.Delete(files[11]);
			// The clicked entry's file no longer exists, so the entry is dropped (ten become nine)
			// and a message is printed.
			H.Call(m, "OnRecentFileClick", recent.DropDownItems[1], EventArgs.Empty);
			Assert.Equal(9, recent.DropDownItems.Count);
			Assert.Contains("removed from the history: " + files[11], H.Info(m));
			// After the removal, index 1 is r10, whose one byte is 10.
			H.Call(m, "OnRecentFileClick", recent.DropDownItems[1], EventArgs.Empty);
			Assert.Equal(10, Module1.buff[0]);
			m.Close();
		}
	}
}
