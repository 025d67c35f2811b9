using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FLPRO_V433.Tests
{
	/// <summary>Reflection on private members, and a temporary socket and settings folder for each test class.</summary>
	public static class H
	{
		public static readonly string Root = Path.Combine(Path.GetTempPath(), "flpro_tests_" + Guid.NewGuid().ToString("N"));

		static H()
		{
			Directory.CreateDirectory(Root);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
			Environment.SetEnvironmentVariable("FLPRO_SOCKET", Path.Combine(Root, "socket"));
		}

		public static object Call(object o, string name, params object[] args)
		{
			MethodInfo m = (o as Type ?? o.GetType()).GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
			try
			{
				return m.Invoke(o is Type ? null : o, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		public static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
		}

		/// <summary>A fresh socket holding one chip file of size bytes filled with fill.</summary>
		public static string Socket(string id = "EF4015", int size = 0x200000, byte fill = 0xFF)
		{
			string dir = Path.Combine(Root, "socket");
			if (Directory.Exists(dir))
			{
				Directory.Delete(dir, true);
			}
			Directory.CreateDirectory(dir);
			if (id != null)
			{
				byte[] data = new byte[size];
				for (int i = 0; i < size; i++)
				{
					data[i] = fill;
				}
				File.WriteAllBytes(Path.Combine(dir, id + ".bin"), data);
			}
			return dir;
		}

		/// <summary>The main window, shown so that its Load runs; the device list read and W25Q16 chosen.</summary>
		public static main Main()
		{
			string device = Path.Combine(Root, "config", "Draverex", "Tools", "Device.txt");
			if (File.Exists(device))
			{
				File.Delete(device);
			}
			System.Collections.Generic.KeyValuePair<int, string> old;
			while (Module1.usb_msg.TryDequeue(out old))
			{
			}
			main m = new main();
			m.Show();
			Application.DoEvents();
			return m;
		}

		/// <summary>main's own programmer driver; tests run its jobs with usb_work.</summary>
		public static usb_send Usb()
		{
			return (usb_send)typeof(main).GetField("usbsend", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		}

		/// <summary>Runs a job as a click does: through Module1.usb_send_func and the worker.</summary>
		public static void Queue(uint func)
		{
			Module1.usb_send_func = func;
			DateTime end = DateTime.Now.AddSeconds(30);
			while (Module1.usb_send_func != 0 && DateTime.Now < end)
			{
				System.Threading.Thread.Sleep(10);
			}
		}

		public static string Info(main m)
		{
			return Get<RichTextBox>(m, "richTextBox1").Text;
		}

		/// <summary>Prints the programmer's queued messages into the info window through main's timer1.</summary>
		public static string Flush(main m)
		{
			Call(m, "timer1_Tick", null, EventArgs.Empty);
			return Info(m);
		}
	}
}
