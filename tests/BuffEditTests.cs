/*
 * Drives the buff_edit hex editor through reflection against the shared Module1.buff and checks
 * what its three panes show and what edits, scrolling, goto, fill, copy and the security tab do.
 * Each test starts from Open, which puts known bytes at the start of the buffer. The assertions
 * expect every other byte to hold 0xFF and the buffer to be the 2 MB left by main's load.
 */
using System;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

namespace FLPRO_V433.Tests
{
	public class BuffEditTests
	{
		private static buff_edit Open()
		{
			// Opening and closing main runs its Load, which the assertions expect to leave a
			// 0x200000-byte buffer filled with 0xFF.
			H.Main().Close();
			for (int i = 0; i < 16; i++)
			{
				// Bytes 0-15 become 'A'..'P' (0x41..0x50), so row 0 is recognisable in both panes.
				Module1.buff[i] = (byte)('A' + i);
			}
			// A non-printable byte, which the ASCII pane is expected to show as '.'.
			Module1.buff[16] = 0;
			buff_edit b = new buff_edit();
			b.Show();
			H.Call(b, "Test");
			return b;
		}

		[Fact]
		public void RowsShowAddressHexAndAscii()
		{
			buff_edit b = Open();
			RichTextBox data = H.Get<RichTextBox>(b, "richTextData");
			// A window holds 16 rows of 16 bytes, so row 15 starts at 15*16 = 0xF0.
			Assert.Equal(16, data.Lines.Length);
			// Each byte is a space plus two uppercase hex digits, so byte n of a row occupies
			// characters 3n to 3n+2.
			Assert.Equal(" 41 42 43 44 45 46 47 48 49 4A 4B 4C 4D 4E 4F 50", data.Lines[0]);
			Assert.Equal("ABCDEFGHIJKLMNOP", H.Get<RichTextBox>(b, "richTextAscii").Lines[0]);
			Assert.Equal('.', H.Get<RichTextBox>(b, "richTextAscii").Lines[1][0]);
			Assert.Equal("0000 00F0", H.Get<RichTextBox>(b, "richTextAddr").Lines[15]);
			Assert.Equal("0000 0000-001F FFFF", H.Get<Label>(b, "labTotalAddr").Text);
			b.Close();
		}

		[Fact]
		public void TypingInEitherPaneWritesTheBufferOnlyInEditMode()
		{
			buff_edit b = Open();
			RichTextBox data = H.Get<RichTextBox>(b, "richTextData");
			RichTextBox ascii = H.Get<RichTextBox>(b, "richTextAscii");
			// Character 4 is the high digit of byte 1 (" 42" sits at 3-5), so typing '7' there
			// makes 0x72, which is 'r'.
			data.SelectionStart = 4;
			data.SelectionLength = 1;
			data.SelectedText = "7";
			Assert.Equal(0x72, Module1.buff[1]);
			Assert.StartsWith(" 41 72 43", data.Lines[0]);
			Assert.Equal('r', ascii.Lines[0][1]);
			ascii.SelectionStart = 17 + 2;
			ascii.SelectionLength = 1;
			ascii.SelectedText = "Z";
			Assert.Equal((byte)'Z', Module1.buff[18]);
			// Row 1 now reads the zero at 16, the untouched 0xFF at 17 and 'Z' = 0x5A at 18.
			Assert.Equal(" 00 FF 5A", data.Lines[1].Substring(0, 9));
			// Mode index 1 is expected not to write: the typed '9' must leave buff[0] at 'A'.
			H.Get<ComboBox>(b, "comboMode").SelectedIndex = 1;
			data.SelectionStart = 1;
			data.SelectedText = "9";
			Assert.Equal((byte)'A', Module1.buff[0]);
			b.Close();
		}

		[Fact]
		public void ScrollWheelAndGotoMoveByRows()
		{
			buff_edit b = Open();
			VScrollBar bar = H.Get<VScrollBar>(b, "vScrollBar1");
			// The scroll bar counts rows: value 5 gives 5*16 = 0x50.
			bar.Value = 5;
			Assert.Equal(0x50u, Module1.buffCurrentAddr);
			// One wheel notch down (delta -120) is expected to move three rows: 0x50 + 0x30 =
			// 0x80.
			H.Call(b, "richTextData_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
			Assert.Equal(0x80u, Module1.buffCurrentAddr);
			// goto_addr returns null when it accepts the address and non-null when it refuses it.
			Assert.Null(H.Call(b, "goto_addr", "1F0"));
			Assert.Equal("0000 01F0", H.Get<RichTextBox>(b, "richTextAddr").Lines[0]);
			// 0x200000 is one past the last byte, so it is refused.
			Assert.NotNull(H.Call(b, "goto_addr", "200000"));
			// The window is clamped so that 16 full rows fit: 0x1FFFFF gives a start of 0x1FFF00
			// and a last row at 0x1FFFF0.
			Assert.Null(H.Call(b, "goto_addr", "1FFFFF"));
			Assert.Equal(0x1FFF00u, Module1.buffCurrentAddr);
			Assert.Equal("001F FFF0", H.Get<RichTextBox>(b, "richTextAddr").Lines[15]);
			b.Close();
		}

		[Fact]
		public void FillAndCopyChangeTheBufferAndBadRangesNothing()
		{
			buff_edit b = Open();
			// fill takes hex start, end and value with the end included: 0x1FF gets 0x55 and 0x200
			// keeps 0xFF.
			Assert.Null(H.Call(b, "fill", "100", "1FF", "55"));
			Assert.Equal(0x55, Module1.buff[0x1FF]);
			Assert.Equal(0xFF, Module1.buff[0x200]);
			Assert.NotNull(H.Call(b, "fill", "10", "5", "1"));
			Assert.NotNull(H.Call(b, "fill", "1", "200000", "1"));
			buff_copy copy = new buff_copy();
			H.Get<TextBox>(copy, "textStart").Text = "0";
			H.Get<TextBox>(copy, "textEnd").Text = "F";
			// Sixteen bytes at 0x1FFFF8 would run eight bytes past 0x1FFFFF, so nothing is copied.
			H.Get<TextBox>(copy, "textTarget").Text = "1FFFF8";
			H.Call(copy, "bOK_Click", null, EventArgs.Empty);
			Assert.Equal(0xFF, Module1.buff[0x1FFFF8]);
			Assert.Contains("Bad range", H.Get<Label>(copy, "labMsg").Text);
			H.Get<TextBox>(copy, "textTarget").Text = "200";
			H.Call(copy, "bOK_Click", null, EventArgs.Empty);
			Assert.Equal((byte)'A', Module1.buff[0x200]);
			Assert.Equal((byte)'P', Module1.buff[0x20F]);
			copy.Dispose();
			b.Close();
		}

		[Fact]
		public void SecurityRegistersTabShowsThatBuffer()
		{
			buff_edit b = Open();
			// The last of the 768 security bytes, which should end row 0x2F0.
			Module1.secbuff[0x2FF] = 0x3C;
			TabControl tabs = H.Get<TabControl>(b, "tabControl1");
			tabs.SelectedIndex = 1;
			// The click handler is called directly, since setting SelectedIndex alone is not
			// relied on to switch edit_buff.
			H.Call(b, "tabControl1_Click", null, EventArgs.Empty);
			Assert.Same(Module1.secbuff, Module1.edit_buff);
			Assert.Equal("0000 0000-0000 02FF", H.Get<Label>(b, "label10").Text);
			Assert.Null(H.Call(b, "goto_addr", "2F0"));
			// As in the main buffer, goto 0x2F0 clamps the window to start at 0x200, so row 15 is
			// 0x2F0 and ends with byte 0x2FF.
			Assert.EndsWith(" 3C", H.Get<RichTextBox>(b, "richTextData").Lines[15]);
			b.Close();
		}
	}
}
