// Stand-in for the file merging tool that Help > File Merging starts from Tools\Combination.exe;
// the real tool is not part of this project. It only opens a window.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Combination
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Form form = new Form { Text = "File Merging (stand-in)", ClientSize = new Size(360, 80) };
			form.Controls.Add(new Label { Text = "Stand-in for the file merging tool.", Location = new Point(12, 30), AutoSize = true });
			Application.Run(form);
		}
	}
}
