// Stand-in for the USB SPI flash programmer (VID 0483, PID 1499) and the chip in its socket; the
// real device is hardware these machines lack. The socket is a folder (environment FLPRO_SOCKET,
// default "socket" beside the exe) holding at most one chip file named by its JEDEC ID, such as
// EF4015.bin; the file's length is the chip's size. No file: no chip. Erase sets FF, program only
// clears bits. Status and security registers, the UID, the option block and the offline data live
// in memory; a chip file that changed behind the stand-in's back is a new chip.
using System;
using System.IO;

namespace UsbDevice
{
	public class UsbProgrammer
	{
		private readonly string socket;
		private readonly Random random = new Random();
		private string chipPath;
		private DateTime chipStamp;
		private long chipLength;
		private byte[] status = new byte[3];
		private byte[] security = new byte[1024];
		private byte[] uid = new byte[8];
		private byte[] options = new byte[16];
		private byte[] offline = new byte[0];

		private UsbProgrammer(string socket)
		{
			this.socket = socket;
		}

		public static string SocketDir
		{
			get { return Environment.GetEnvironmentVariable("FLPRO_SOCKET") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "socket"); }
		}

		/// <summary>Finds the programmer by its USB IDs; null when these are not its IDs.</summary>
		public static UsbProgrammer Open(ushort vid, ushort pid)
		{
			if (vid != 0x0483 || pid != 0x1499)
			{
				return null;
			}
			string dir = SocketDir;
			if (!Directory.Exists(dir))
			{
				Directory.CreateDirectory(dir);
				byte[] blank = new byte[0x200000];
				for (int i = 0; i < blank.Length; i++)
				{
					blank[i] = 0xFF;
				}
				File.WriteAllBytes(Path.Combine(dir, "EF4015.bin"), blank);
			}
			return new UsbProgrammer(dir);
		}

		public void Close()
		{
		}

		/// <summary>The chip file, or null; a new or changed file is a new chip with its own UID.</summary>
		private string Chip()
		{
			string[] files = Directory.Exists(socket) ? Directory.GetFiles(socket, "*.bin") : new string[0];
			if (files.Length == 0)
			{
				chipPath = null;
				return null;
			}
			FileInfo fi = new FileInfo(files[0]);
			if (fi.FullName != chipPath || fi.LastWriteTimeUtc != chipStamp || fi.Length != chipLength)
			{
				chipPath = fi.FullName;
				chipStamp = fi.LastWriteTimeUtc;
				chipLength = fi.Length;
				random.NextBytes(uid);
				status = new byte[3];
				for (int i = 0; i < security.Length; i++)
				{
					security[i] = 0xFF;
				}
			}
			return chipPath;
		}

		private void Touched()
		{
			chipStamp = File.GetLastWriteTimeUtc(chipPath);
		}

		public byte[] ReadId()
		{
			string path = Chip();
			if (path == null)
			{
				return new byte[] { 0xFF, 0xFF, 0xFF };
			}
			uint id = Convert.ToUInt32(Path.GetFileNameWithoutExtension(path), 16);
			return new byte[] { (byte)(id >> 16), (byte)(id >> 8), (byte)id };
		}

		public void Erase()
		{
			if (Chip() == null)
			{
				return;
			}
			byte[] blank = new byte[0x10000];
			for (int i = 0; i < blank.Length; i++)
			{
				blank[i] = 0xFF;
			}
			using (FileStream fs = new FileStream(chipPath, FileMode.Open, FileAccess.Write))
			{
				for (long pos = 0; pos < chipLength; pos += blank.Length)
				{
					fs.Write(blank, 0, (int)Math.Min(blank.Length, chipLength - pos));
				}
			}
			Touched();
		}

		/// <summary>Reads len bytes from addr; past the chip's end reads FF.</summary>
		public byte[] Read(uint addr, int len)
		{
			byte[] data = new byte[len];
			for (int i = 0; i < len; i++)
			{
				data[i] = 0xFF;
			}
			if (Chip() != null && addr < chipLength)
			{
				using (FileStream fs = new FileStream(chipPath, FileMode.Open, FileAccess.Read))
				{
					fs.Position = addr;
					int got = 0;
					while (got < len)
					{
						int n = fs.Read(data, got, len - got);
						if (n == 0)
						{
							break;
						}
						got += n;
					}
				}
			}
			return data;
		}

		/// <summary>Programs len bytes at addr: NOR flash only clears bits.</summary>
		public void Program(uint addr, byte[] data, int offset, int len)
		{
			if (Chip() == null || addr >= chipLength)
			{
				return;
			}
			len = (int)Math.Min(len, chipLength - addr);
			byte[] old = Read(addr, len);
			for (int i = 0; i < len; i++)
			{
				old[i] &= data[offset + i];
			}
			using (FileStream fs = new FileStream(chipPath, FileMode.Open, FileAccess.Write))
			{
				fs.Position = addr;
				fs.Write(old, 0, len);
			}
			Touched();
		}

		public byte[] ReadStatus(int count)
		{
			Chip();
			byte[] data = new byte[count];
			Array.Copy(status, data, Math.Min(count, status.Length));
			return data;
		}

		public void WriteStatus(byte[] data)
		{
			Chip();
			Array.Copy(data, status, Math.Min(data.Length, status.Length));
		}

		public void EraseSecurity()
		{
			Chip();
			for (int i = 0; i < security.Length; i++)
			{
				security[i] = 0xFF;
			}
		}

		public byte[] ReadSecurity(uint addr, int len)
		{
			Chip();
			byte[] data = new byte[len];
			Array.Copy(security, addr, data, 0, len);
			return data;
		}

		public void ProgramSecurity(uint addr, byte[] data)
		{
			Chip();
			for (int i = 0; i < data.Length; i++)
			{
				security[addr + i] &= data[i];
			}
		}

		public byte[] ReadUid()
		{
			Chip();
			return (byte[])uid.Clone();
		}

		public byte[] ReadOptions()
		{
			return (byte[])options.Clone();
		}

		public void WriteOptions(byte[] data)
		{
			options = (byte[])data.Clone();
		}

		public byte[] ReadOffline()
		{
			return (byte[])offline.Clone();
		}

		public void WriteOffline(byte[] data)
		{
			offline = (byte[])data.Clone();
		}
	}
}
