/*
 * Runs numbered programmer jobs, either from the polling timer or by direct calls to usb_work.
 * Each job runs under usb_lock and reports through Module1.msg. Its boolean result becomes job_ok.
 * The device handle is opened on first need. Option and offline jobs go straight to the
 * programmer, while chip jobs first check that a chip answers.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UsbDevice;

namespace FLPRO_V433
{
	/// <summary>
	/// The programmer driver. A worker timer watches Module1.usb_send_func, runs the job off the UI
	/// thread and sets it back to 0. It touches no control: it queues messages (Module1.msg) and
	/// sets Module1.usb_progress_value.
	/// </summary>
	public class usb_send
	{
		/// <summary>
		/// Open handle, or null; usb_Open fills it and usb_Colse clears it.
		/// </summary>
		private UsbProgrammer dev;
		/// <summary>
		/// Polls every 20 ms. AutoReset is off, so a long job delays the next poll instead of
		/// overlapping it.
		/// </summary>
		private readonly System.Timers.Timer worker = new System.Timers.Timer(20);
		/// <summary>
		/// Guards dev and every job. The lock can be re-entered on the same thread, so usb_work
		/// calling usb_Open and chip_uid calling read_id do not block themselves.
		/// </summary>
		private readonly object usb_lock = new object();
		// Result of the last job: true when it ended OK; jobs_done counts the jobs that ended.
		public bool job_ok;
		public int jobs_done;

		public usb_send()
		{
			worker.AutoReset = false;
			worker.Elapsed += worker_Elapsed;
			worker.Start();
		}

		public bool usb_Open()
		{
			lock (usb_lock)
			{
				// An already open handle is kept, so repeated calls are cheap.
				if (dev == null)
				{
					dev = UsbProgrammer.Open(0x0483, 0x1499);
				}
				return dev != null;
			}
		}

		public void usb_Colse()
		{
			lock (usb_lock)
			{
				if (dev != null)
				{
					dev.Close();
				}
				// Cleared even when already null, so the next job reopens.
				dev = null;
			}
		}

		private void worker_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Read once, so the value tested is the value that runs.
			uint func = Module1.usb_send_func;
			if (func != 0)
			{
				usb_work(func);
				// Cleared only after the job has ended, so code waiting for 0 knows the result is
				// ready.
				Module1.usb_send_func = 0;
				jobs_done++;
			}
			// Without this restart, polling would stop after the first tick.
			worker.Start();
		}

		/// <summary>Runs one job; job_ok tells how it ended.</summary>
		public void usb_work(uint func)
		{
			lock (usb_lock)
			{
				try
				{
					// Short-circuit: the device opens only when there is no handle yet, and a
					// failed open gives false without running the job. Device exceptions become a
					// level-1 message and false.
					job_ok = (dev != null || usb_Open()) && run(func);
				}
				catch (Exception ex)
				{
					Module1.msg(1, ex.Message);
					job_ok = false;
				}
			}
		}

		private bool run(uint func)
		{
			// Jobs 4, 5 and 8 talk to the programmer only. Every other number, including unknown
			// ones, first needs a chip.
			switch (func)
			{
			case 4: return read_options();
			case 5: return write_options();
			case 8: return download_offline();
			}
			if (!chip_ok())
			{
				return false;
			}
			switch (func)
			{
			case 6: return write_security();
			case 7: return read_security();
			case 11: return auto_program();
			case 12: return erase();
			case 13: return blank_check();
			case 14: return program();
			case 15: return verify();
			case 16: return read_chip();
			case 17: return write_config();
			case 18: return read_config();
			case 19: return read_id_job();
			}
			return false;
		}

		/// <summary>The chip's JEDEC ID as six hex digits; "FFFFFF" or "000000" when no chip answers.</summary>
		public string read_id()
		{
			lock (usb_lock)
			{
				if (dev == null && !usb_Open())
				{
					// A programmer that cannot be opened reads the same as an empty socket.
					return "FFFFFF";
				}
				byte[] id = dev.ReadId();
				// Each byte becomes two uppercase hex digits, for example {0x12, 0xAB, 0x05} gives
				// "12AB05".
				return id[0].ToString("X2") + id[1].ToString("X2") + id[2].ToString("X2");
			}
		}

		/// <summary>The chip's UID in hex, or null when no chip is in the socket.</summary>
		public string chip_uid()
		{
			lock (usb_lock)
			{
				string id = read_id();
				// Relies on read_id having opened dev. The UID is read only when a chip answered,
				// and BitConverter joins its bytes with hyphens.
				return (id == "FFFFFF" || id == "000000") ? null : BitConverter.ToString(dev.ReadUid());
			}
		}

		private bool chip_ok()
		{
			string id = read_id();
			if (id == "FFFFFF" || id == "000000")
			{
				Module1.msg(1, "No chip in the socket (ID " + id + ")");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reports the percentage done. The product is taken in ulong because done * 100 overflows
		/// uint above about 42 MB. A zero total is skipped to avoid dividing by zero. For example,
		/// 0x80000 of 0x200000 gives 25.
		/// </summary>
		private static void progress(uint done, uint total)
		{
			// Inside auto (11) the bar cycles in main instead.
			if (Module1.usb_send_func != 11 && total != 0)
			{
				Module1.usb_progress_value = (uint)((ulong)done * 100 / total);
			}
		}

		private bool erase()
		{
			dev.Erase();
			Module1.msg(0, "Erase OK");
			return true;
		}

		private bool blank_check()
		{
			uint size = Module1.dev.Size;
			// Reads in 64 KiB blocks, with the last block cut to the chip size. A failure at i = 5
			// in the block at 0x20000 reports 0x20005.
			for (uint addr = 0; addr < size; addr += 0x10000)
			{
				byte[] data = dev.Read(addr, (int)Math.Min(0x10000, size - addr));
				int i = Array.FindIndex(data, b => b != 0xFF);
				if (i >= 0)
				{
					Module1.msg(1, "Blank check failed at " + Module1.decToHex((int)(addr + i)));
					return false;
				}
			}
			Module1.msg(0, "Blank check OK");
			return true;
		}

		private bool program()
		{
			// The encrypted UID goes into buff before any page is sent, so it is programmed with
			// the rest of the data.
			if (Module1.uid_on == 1 && !uid_encrypt())
			{
				return false;
			}
			byte[] buff = Module1.buff;
			for (uint addr = 0; addr < buff.Length; addr += 256)
			{
				int len = (int)Math.Min(256, buff.Length - addr);
				// Pages of 256 bytes that are all FF are not sent and keep whatever the chip
				// holds. The result matches buff only on an erased chip. Progress still counts
				// skipped pages.
				if (Array.FindIndex(buff, (int)addr, len, b => b != 0xFF) >= 0)
				{
					dev.Program(addr, buff, (int)addr, len);
				}
				progress(addr + (uint)len, (uint)buff.Length);
			}
			Module1.msg(0, "Program OK");
			return true;
		}

		private bool verify()
		{
			byte[] buff = Module1.buff;
			for (uint addr = 0; addr < buff.Length; addr += 0x10000)
			{
				// Compares 64 KiB at a time and stops at the first differing byte, reporting its
				// address and both values.
				int len = (int)Math.Min(0x10000, buff.Length - addr);
				byte[] data = dev.Read(addr, len);
				for (int i = 0; i < len; i++)
				{
					if (data[i] != buff[addr + i])
					{
						Module1.msg(1, "Verify failed at " + Module1.decToHex((int)addr + i) + ": chip " + data[i].ToString("X2") + ", buffer " + buff[addr + i].ToString("X2"));
						return false;
					}
				}
				progress(addr + (uint)len, (uint)buff.Length);
			}
			Module1.msg(0, "Verify OK");
			return true;
		}

		private bool read_chip()
		{
			byte[] buff = Module1.buff;
			for (uint addr = 0; addr < buff.Length; addr += 0x10000)
			{
				int len = (int)Math.Min(0x10000, buff.Length - addr);
				// Fills buff in place. The buffer length, not the chip size, sets how much is
				// read.
				Array.Copy(dev.Read(addr, len), 0, buff, addr, len);
				progress(addr + (uint)len, (uint)buff.Length);
			}
			Module1.msg(0, "Read chip OK");
			return true;
		}

		private bool read_id_job()
		{
			string id = read_id();
			Device d = Module1.FindDeviceById(id);
			Module1.msg(2, "ID: " + id + "  " + (d == null ? "unknown" : d.Manuf + " " + d.Type));
			return true;
		}

		private static string hex(byte[] data)
		{
			return BitConverter.ToString(data).Replace("-", " ");
		}

		private bool write_config()
		{
			if (Module1.config_len == 0)
			{
				Module1.msg(1, "This device has no config bytes");
				return false;
			}
			// config_len 0 means the device has no status bytes. Otherwise the whole of
			// config_buff is sent.
			dev.WriteStatus(Module1.config_buff);
			Module1.msg(0, "Write config OK: " + hex(Module1.config_buff));
			return true;
		}

		private bool read_config()
		{
			if (Module1.config_len == 0)
			{
				Module1.msg(1, "This device has no config bytes");
				return false;
			}
			// Replaces config_buff with a new array of config_len bytes.
			Module1.config_buff = dev.ReadStatus(Module1.config_len);
			Module1.msg(0, "Read config OK: " + hex(Module1.config_buff));
			return true;
		}

		private bool write_security()
		{
			byte[] sec = Module1.secbuff;
			// The length of secbuff is the register area size, and an empty buffer means the
			// device has none.
			if (sec.Length == 0)
			{
				Module1.msg(1, "This device has no security registers");
				return false;
			}
			// Programming only clears bits, so the registers are erased first. They are then
			// written in 256-byte pages: 1024 bytes take 4 pages.
			dev.EraseSecurity();
			for (uint addr = 0; addr < sec.Length; addr += 256)
			{
				byte[] page = new byte[Math.Min(256, sec.Length - addr)];
				Array.Copy(sec, addr, page, 0, page.Length);
				dev.ProgramSecurity(addr, page);
				progress(addr + (uint)page.Length, (uint)sec.Length);
			}
			Module1.msg(0, "Write security registers OK");
			return true;
		}

		private bool read_security()
		{
			byte[] sec = Module1.secbuff;
			if (sec.Length == 0)
			{
				Module1.msg(1, "This device has no security registers");
				return false;
			}
			for (uint addr = 0; addr < sec.Length; addr += 256)
			{
				int len = (int)Math.Min(256, sec.Length - addr);
				// Fills secbuff in place, page by page.
				Array.Copy(dev.ReadSecurity(addr, len), 0, sec, addr, len);
				progress(addr + (uint)len, (uint)sec.Length);
			}
			Module1.msg(0, "Read security registers OK");
			return true;
		}

		/// <summary>The chosen steps in order; stops at the first failure.</summary>
		private bool auto_program()
		{
			// These three arrays are parallel and indexed together, so they must keep the same
			// length and order. Only a value of exactly 1 selects a step.
			byte[] steps = { Module1.auto_erase, Module1.auto_blank, Module1.auto_program, Module1.auto_verify, Module1.auto_config, Module1.auto_secreg };
			string[] names = { "Erase", "Blank check", "Program", "Verify", "Write config", "Write security registers" };
			Func<bool>[] jobs = { erase, blank_check, program, verify, write_config, write_security };
			if (Array.IndexOf(steps, (byte)1) < 0)
			{
				Module1.msg(1, "No auto step chosen (Operate > Option)");
				return false;
			}
			for (int i = 0; i < steps.Length; i++)
			{
				if (steps[i] == 1)
				{
					Module1.msg(2, names[i] + "...");
					if (!jobs[i]())
					{
						Module1.msg(1, "Auto program failed");
						return false;
					}
				}
			}
			Module1.msg(0, "Auto program OK");
			return true;
		}

		/// <summary>Puts AES-128 of the chip's UID (zero-padded to 16 bytes) into the buffer at uid_addr.</summary>
		private bool uid_encrypt()
		{
			// The encrypted block must fit in the buffer. With a 0x200000-byte buffer, uid_addr
			// 0x1FFFF8 reaches 0x200008 and is refused.
			if (Module1.uid_addr + 16 > Module1.buff.Length)
			{
				Module1.msg(1, "UID address is past the end of the buffer");
				return false;
			}
			byte[] block = new byte[16];
			byte[] uid = dev.ReadUid();
			// A shorter UID fills the front of the block, and the remaining bytes stay zero.
			Array.Copy(uid, block, uid.Length);
			using (Aes aes = Aes.Create())
			{
				aes.Key = Module1.uid_key;
				aes.Mode = CipherMode.ECB;
				aes.Padding = PaddingMode.None;
				// One ECB block without padding gives exactly 16 output bytes.
				byte[] enc = aes.CreateEncryptor().TransformFinalBlock(block, 0, 16);
				Array.Copy(enc, 0, Module1.buff, Module1.uid_addr, 16);
				Module1.msg(2, "UID " + hex(uid) + " -> " + Module1.decToHex((int)Module1.uid_addr) + ": " + hex(enc));
			}
			return true;
		}

		private bool read_options()
		{
			byte[] o = dev.ReadOptions();
			// Out-of-range option bytes are clamped to the last list entry instead of indexing
			// past the list.
			Module1.msg(2, "SPI speed: " + Module1.spi_speeds[Math.Min(o[0], (byte)(Module1.spi_speeds.Length - 1))]
				+ ", SPI mode: " + Module1.spi_modes[Math.Min(o[1], (byte)(Module1.spi_modes.Length - 1))]
				+ ", NAND: " + (o[2] == 0 ? "skip bad blocks" : "ignore bad blocks")
				+ ", " + (o[3] == 0 ? "include spare area" : "exclude spare area"));
			return true;
		}

		private bool write_options()
		{
			// The byte order (speed, I/O mode, bad-block policy, spare area) matches positions 0
			// to 3 in read_options.
			dev.WriteOptions(new byte[] { Module1.spi_speed, Module1.spi_io_mode, Module1.nand_badblock, Module1.nand_spare });
			Module1.msg(0, "Programmer options written");
			return true;
		}

		/// <summary>Sends the device name and the buffer to the offline store and reads them back.</summary>
		private bool download_offline()
		{
			// The device name line precedes the buffer in the stored data.
			byte[] name = Encoding.ASCII.GetBytes(Module1.dev.Manuf + " " + Module1.dev.Type + "\n");
			byte[] data = new byte[name.Length + Module1.buff.Length];
			name.CopyTo(data, 0);
			Module1.buff.CopyTo(data, name.Length);
			dev.WriteOffline(data);
			byte[] back = dev.ReadOffline();
			for (int i = 0; i < data.Length; i++)
			{
				// A readback that is shorter than the data fails at its first missing byte.
				if (i >= back.Length || back[i] != data[i])
				{
					Module1.msg(1, "Offline data differs at byte " + i);
					return false;
				}
			}
			Module1.msg(0, "Offline data OK: " + Module1.dev.Type + ", " + Module1.buff.Length + " bytes, sum " + Module1.checksum(Module1.buff).ToString("X8"));
			return true;
		}
	}
}
