using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>
	/// Win32's opaque window handle type. There is no user32 under Mono, so a pointer to it only
	/// carries the value of a WinForms handle.
	/// </summary>
	public struct HWND__
	{
		public int unused;
	}

	/// <summary>
	/// One chip of devices.csv: Manufacturer,Type,ID,Size,Volt,Packing,Config,SecReg,IO. Config holds
	/// the default config (status register) bytes in hex, two digits a byte; SecReg is the
	/// security registers' size in bytes; IO is the fastest SPI mode.
	/// </summary>
	public class Device
	{
		public string Manuf, Type, Id, Volt, Packing, Config, IO;
		public uint Size, SecReg;
	}

	public static class Module1
	{
		public static uint usb_send_func;
		public static uint usb_progress_value;
		public static uint TimerMsCount;
		public static uint time_start;
		public static int LoadBufTrue;
		public static uint buffCurrentAddr;
		public static uint NewbuffCurrentAddr;
		public static uint webUpdataSta;
		public static int projectFlag;
		public static int main_load_flag;

		public static List<Device> devices = new List<Device>();
		public static Device dev;
		public static byte[] buff = new byte[0];
		public static byte[] secbuff = new byte[0];
		public static byte[] config_buff = new byte[0];
		public static byte config_len;
		// The buffer that buff_edit shows: buff or secbuff.
		public static byte[] edit_buff = buff;
		// 1 after devect_device's Detect, taken back by main's AutoDetectDeviceFunc.
		public static byte detect_confirm;

		// Auto program steps (option dialog), in the order job 11 runs them.
		public static byte auto_erase = 1, auto_blank = 1, auto_program = 1, auto_verify = 1, auto_config, auto_secreg;
		// Programmer options: SPI clock index into spi_speeds, SPI mode, NAND bad blocks (0 skip,
		// 1 ignore) and spare area (0 include, 1 exclude).
		public static readonly string[] spi_speeds = { "30 MHz", "15 MHz", "7.5 MHz", "3.75 MHz", "1.875 MHz" };
		public static readonly string[] spi_modes = { "Single", "Dual", "Quad" };
		public static byte spi_speed, spi_io_mode, nand_badblock, nand_spare;
		public static byte uid_on;
		public static uint uid_addr;
		public static byte[] uid_key = new byte[16];
		public static string UpdateAddr = Environment.GetEnvironmentVariable("FLPRO_UPDATE") ?? "http://www.flash-programmer.example/update/";

		// Messages from the programmer thread: 0 ok (green), 1 failure (red), 2 info (blue), 3 warning.
		public static ConcurrentQueue<KeyValuePair<int, string>> usb_msg = new ConcurrentQueue<KeyValuePair<int, string>>();

		public static void Get_time_start()
		{
			time_start = TimerMsCount;
		}

		public static int check_app_work_download()
		{
			return (usb_send_func != 0) ? 1 : 0;
		}

		/// <summary>Basic's Mid: start is 1-based and the length is cut at the string's end.</summary>
		public static string mid(string s, int start, int len)
		{
			if (start > s.Length)
			{
				return "";
			}
			return s.Substring(start - 1, Math.Min(len, s.Length - start + 1));
		}

		public static string decToHex(int value)
		{
			string text = value.ToString("X8");
			return text.Substring(0, 4) + " " + text.Substring(4);
		}

		public static unsafe int IsIconic(HWND__* hwnd)
		{
			Form form = Control.FromHandle((IntPtr)hwnd) as Form;
			return (form != null && form.WindowState == FormWindowState.Minimized) ? 1 : 0;
		}

		/// <summary>1 for a maximized form; Mono does not always report the state that the window
		/// manager set, so a form that fills the screen's working area counts too.</summary>
		public static unsafe int IsZoomed(HWND__* hwnd)
		{
			Form form = Control.FromHandle((IntPtr)hwnd) as Form;
			if (form == null)
			{
				return 0;
			}
			Rectangle area = Screen.FromControl(form).WorkingArea;
			return (form.WindowState == FormWindowState.Maximized || (form.Width >= area.Width && form.Height >= area.Height)) ? 1 : 0;
		}

		public static void spk(int kind)
		{
			try
			{
				Console.Beep(500 + kind * 250, 100);
			}
			catch (Exception)
			{
			}
		}

		public static void LoadDeviceList()
		{
			devices.Clear();
			foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.csv")))
			{
				string[] f = line.Split(',');
				if (f.Length < 9 || f[0] == "Manufacturer")
				{
					continue;
				}
				devices.Add(new Device { Manuf = f[0], Type = f[1], Id = f[2], Size = uint.Parse(f[3]), Volt = f[4], Packing = f[5], Config = f[6], SecReg = uint.Parse(f[7]), IO = f[8] });
			}
		}

		/// <summary>Makes d the current device; the data and security register buffers take its sizes, blank.</summary>
		public static void SetDevice(Device d)
		{
			dev = d;
			buff = new byte[d.Size];
			secbuff = new byte[d.SecReg];
			for (int i = 0; i < buff.Length; i++)
			{
				buff[i] = 0xFF;
			}
			for (int i = 0; i < secbuff.Length; i++)
			{
				secbuff[i] = 0xFF;
			}
		}

		public static Device FindDeviceById(string id)
		{
			return devices.Find(d => d.Id == id);
		}

		public static void Set_Config_Load()
		{
			config_buff = new byte[config_len];
			for (int i = 0; i < config_len && i * 2 + 2 <= dev.Config.Length; i++)
			{
				config_buff[i] = Convert.ToByte(dev.Config.Substring(i * 2, 2), 16);
			}
		}

		private static string DeviceFilePath()
		{
			string dir = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Draverex"), "Tools");
			Directory.CreateDirectory(dir);
			return Path.Combine(dir, "Device.txt");
		}

		public static void SaveDeviceFile()
		{
			if (dev != null)
			{
				File.WriteAllLines(DeviceFilePath(), new[] { dev.Manuf, dev.Type });
			}
		}

		/// <summary>The device saved last, or the first of the list when none was saved.</summary>
		public static Device LoadDeviceFile()
		{
			string path = DeviceFilePath();
			if (File.Exists(path))
			{
				string[] lines = File.ReadAllLines(path);
				Device d = devices.Find(x => lines.Length > 1 && x.Manuf == lines[0] && x.Type == lines[1]);
				if (d != null)
				{
					return d;
				}
			}
			return devices[0];
		}

		public static string size_text(uint size)
		{
			return (size >= 0x100000) ? (size >> 20) + "M Bytes" : (size >> 10) + "K Bytes";
		}

		/// <summary>32-bit sum of the bytes.</summary>
		public static uint checksum(byte[] data)
		{
			uint sum = 0;
			foreach (byte b in data)
			{
				sum += b;
			}
			return sum;
		}

		public static void msg(int kind, string text)
		{
			usb_msg.Enqueue(new KeyValuePair<int, string>(kind, text));
		}
	}
}
