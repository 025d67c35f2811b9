// Stand-in for the setup that the update server offers; it installs nothing. It says that it ran,
// on the console and in setup_ran.txt beside itself.
using System;
using System.IO;

namespace Setup
{
	internal static class Program
	{
		private static void Main()
		{
			string text = "Setup stand-in ran at " + DateTime.Now;
			Console.WriteLine(text);
			File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setup_ran.txt"), text);
		}
	}
}
