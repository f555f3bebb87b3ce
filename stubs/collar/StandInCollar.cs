// Stand-in for the GPS collar device (not the device's firmware, not part of the program). It
// sits on the collar's end of a serial line (a pty pair made by start.sh) and answers each
// exchange that GARTEZO's own code starts, as that code expects it: program (MainMenu.Programming.cs),
// download (MainMenu.DownloadData.cs), erase and reset (MainMenu.EraseAndReset.cs), Test Port, Diagnostics and GPS
// (MainMenu.Diagnostics.cs), release and lock (ReleaseLock.cs). Ptys ignore baud rates, so each
// exchange is recognised by what the PC sends. Every answer comes from the ID and frequency
// given at start, the fixes given with --fix and what the PC has sent. Every command received
// is written as one line to the --log file (or to the console).
//   mono StandInCollar.exe --port <pty> --id 123456 --freq 150123
//        [--fix "2025-11-30T14:30,45.5,-120.25"]... [--log <file>]
//        [--byte k,v] [--per-frame 11] [--bad-end 1] [--lite 1] [--resend 1] [--polygon-reply 2]
//        [--diagnostics-reply Z] [--release-reply ?] [--release-echo 123457] [--echo 12,9]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace StandInCollar
{
	class Collar
	{
		static SerialPort port;
		static TextWriter log = Console.Out;
		static string id = "";
		static string freq = "";
		// The program record as received after 'A' (51 characters); null when erased.
		static byte[] record;
		static byte[] polygons;
		static DateTime clock;
		// Stored fixes, each a 23-byte download record (layout in MainMenu.DownloadData.cs).
		static List<byte[]> fixes = new List<byte[]>();
		// --per-frame: fixes a download frame holds (at most 11); --bad-end: how many frames go
		// out with a wrong last byte (the resend after '#' is right); --lite 1: the Lite model's
		// download.
		static int perFrame = 10;
		static int badEnds = 0;
		static bool lite = false;
		// --resend 1: asks once ('M') for the program record to be sent again.
		static bool resend;
		// --polygon-reply: the answer to the polygons ('5' accepted, '2' rejected, or another byte).
		static string polygonReply = "5";
		// --diagnostics-reply: one byte that answers every "LLL" instead of 'L' and the diagnostics.
		static string diagnosticsReply = "";
		// --release-reply: the one character a release or lock is answered with instead.
		static string releaseReply;
		// --release-echo: the serial number a release or lock echoes instead of the ID.
		static string releaseEcho;
		// --echo k,c: character k of the program record's echo is sent as c instead.
		static string echo = "";

		static void Main(string[] args)
		{
			string portName = "";
			for (int i = 0; i + 1 < args.Length; i = i + 2)
			{
				if (args[i] == "--port") portName = args[i + 1];
				if (args[i] == "--id") id = args[i + 1];
				if (args[i] == "--freq") freq = args[i + 1];
				if (args[i] == "--fix") fixes.Add(Fix(args[i + 1], fixes.Count));
				if (args[i] == "--log") log = new StreamWriter(args[i + 1], true) { AutoFlush = true };
				// --byte k,v sets byte k of the record of the --fix before it, e.g. "4,255".
				if (args[i] == "--byte") fixes[fixes.Count - 1][int.Parse(args[i + 1].Split(',')[0])] = byte.Parse(args[i + 1].Split(',')[1]);
				if (args[i] == "--per-frame") perFrame = int.Parse(args[i + 1]);
				if (args[i] == "--bad-end") badEnds = int.Parse(args[i + 1]);
				if (args[i] == "--lite") lite = args[i + 1] == "1";
				if (args[i] == "--resend") resend = args[i + 1] == "1";
				if (args[i] == "--polygon-reply") polygonReply = args[i + 1];
				if (args[i] == "--diagnostics-reply") diagnosticsReply = args[i + 1];
				if (args[i] == "--release-reply") releaseReply = args[i + 1];
				if (args[i] == "--release-echo") releaseEcho = args[i + 1];
				if (args[i] == "--echo") echo = args[i + 1];
			}
			if (portName == "" || id.Length != 6 || freq.Length != 6)
			{
				Console.Error.WriteLine("usage: StandInCollar.exe --port <pty> --id <6 digits> --freq <6 digits> [--fix \"yyyy-MM-ddTHH:mm,lat,lon\"]... [--log <file>]");
				Environment.Exit(2);
			}
			port = new SerialPort(portName, 57600);
			port.DtrEnable = false;
			port.RtsEnable = false;
			port.Handshake = Handshake.None;
			port.Open();
			Log("READY " + id + " " + freq + ", " + fixes.Count + " fixes");
			while (true)
			{
				// A command is its first byte and whatever arrives with it (one Write on the PC).
				port.ReadTimeout = SerialPort.InfiniteTimeout;
				string cmd = ((char)port.ReadByte()).ToString() + ReadRest(10);
				try
				{
					Answer(cmd);
				}
				catch (Exception ex)
				{
					Log("ABORTED " + ex.GetType().Name + ": " + ex.Message);
				}
				// A poll the PC repeated before the answer reached it is dropped, not answered.
				string late = ReadRest(100);
				if (late != "") Log("DROPPED " + late);
			}
		}

		static void Answer(string cmd)
		{
			switch (cmd[0])
			{
				case 'H': Program(cmd); break;
				case 'X':
					if (cmd.Trim('X') == "") Reset(cmd);
					else Erase(cmd + ReadRest(100));
					break;
				case 'L':
					if (cmd.StartsWith("LCK")) ReleaseOrLock("LOCK", 'L', cmd);
					else Diagnostics(cmd);
					break;
				case 'R': ReleaseOrLock("RELEASE", 'R', cmd); break;
				case 'I':
					// Test Port: 'J' and three version digits.
					Log("TEST PORT " + cmd);
					port.Write("J100");
					break;
				case 'B': Download(cmd, true); break;
				case 'C': Download(cmd, false); break;
				case 'O': Gps(cmd); break;
				default: Log("UNKNOWN " + Hex(Encoding.GetEncoding(28591).GetBytes(cmd))); break;
			}
		}

		// "HHH": 'S', ID, frequency, 0xFE; then 'A' and the record, echo of its first 15
		// characters, polygons for GeoFencing ('5'), the 5-byte UTC clock echoed, and 'T'.
		static void Program(string cmd)
		{
			if (fixes.Count > 0)
			{
				Log("PROGRAM " + cmd + " refused: data stored");
				port.Write("A");
				return;
			}
			Log("PROGRAM " + cmd);
			port.Write("S" + id + freq);
			port.Write(new byte[] { 0xFE }, 0, 1);
			port.ReadTimeout = 10000;
			if (port.ReadByte() != 'A')
			{
				Log("PROGRAM no record");
				return;
			}
			record = Read(51);
			if (resend)
			{
				resend = false;
				Log("RESEND asked after A" + Encoding.ASCII.GetString(record));
				port.Write("M");
				record = Read(51);
			}
			Log("RECORD A" + Encoding.ASCII.GetString(record));
			byte[] echoed = (byte[])record.Clone();
			if (echo != "") echoed[int.Parse(echo.Split(',')[0])] = (byte)echo.Split(',')[1][0];
			port.Write(echoed, 0, 15);
			if (record[46] == '5')
			{
				polygons = Read(1680);
				Log("POLYGONS " + polygons.Length + " bytes " + Hex(polygons));
				port.Write(polygonReply);
			}
			byte[] utc = Read(5);
			clock = new DateTime(2000 + utc[0], 1, 1).AddDays(utc[1] * 256 + utc[2] - 1).AddHours(utc[3]).AddMinutes(utc[4]);
			Log("CLOCK " + utc[0] + " " + (utc[1] * 256 + utc[2]) + " " + utc[3] + " " + utc[4] + " (" + clock.ToString("yyyy-MM-dd HH:mm") + " UTC)");
			port.Write(utc, 0, 5);
			Log("START " + (char)port.ReadByte());
		}

		// "XXX" + serial number (+ "E2A", frequency word, scale, VHF power for the G5 models):
		// 'G', erase, then 'W' and the ID.
		static void Erase(string cmd)
		{
			Log("ERASE " + cmd);
			port.Write("G");
			record = null;
			polygons = null;
			fixes.Clear();
			port.Write("W" + id);
		}

		// Reset polls 'X' every 30 ms until 'L'.
		static void Reset(string cmd)
		{
			Log("RESET " + cmd);
			port.Write("L");
		}

		// "LLL": 'L', then 'G' when the tests are done, then the program and statistics in the
		// order Diagnostics_Click reads them (short layout: frequency as six digits).
		static void Diagnostics(string cmd)
		{
			Log("DIAGNOSTICS " + cmd);
			if (diagnosticsReply != "")
			{
				port.Write(diagnosticsReply);
				return;
			}
			byte[] r = record;
			if (r == null)
			{
				r = new byte[51];
				for (int i = 0; i < 51; i++) r[i] = 0xFF;
			}
			List<byte> d = new List<byte>(Encoding.ASCII.GetBytes("LG" + id + freq));
			d.AddRange(Part(r, 0, 8));                    // VHF on, VHF off, fix time limit, GMT offset
			d.Add(r[8]);                                  // activity flag (not shown)
			d.Add(r[9]);                                  // mortality
			d.Add(r[10]);                                 // break-off flag (not shown)
			d.Add(r[14]);                                 // mortality limit
			d.Add(record == null ? (byte)0xFF : Convert.ToByte(Encoding.ASCII.GetString(r, 11, 3)));   // transmit interval, hours
			d.AddRange(Part(r, 46, 5));                   // event, interval, hours
			d.Add(r[15]);                                 // number of schedules
			d.AddRange(Part(r, 16, 30));                  // three schedules
			int blocks = (fixes.Count + 9) / 10;
			d.Add((byte)(blocks / 256));
			d.Add((byte)(blocks % 256));
			d.AddRange(new byte[] { 0, 0, 0, 0 });        // in mortality, low battery, activity, break-off
			d.Add((byte)(record != null && r[46] != '0' ? 1 : 0));   // event programmed, not triggered
			d.AddRange(new byte[] { 0x03, 0xE8, 0, 0, 0x01, 0x2C });   // battery 1000, unused, squib 300
			d.Add((byte)'5');                             // Iridium signal level
			d.Add((byte)(fixes.Count > 0 ? 2 : 1));       // GPS test
			port.Write(d.ToArray(), 0, d.Count);
		}

		// "RLS"/"LCK" + serial number: only for this collar's ID. The command byte, repeated
		// once a second while busy, then the ID, 't' and the seconds taken.
		static void ReleaseOrLock(string name, char command, string cmd)
		{
			string serial = cmd.Substring(3);
			if (serial != id)
			{
				Log(name + " " + serial + " ignored: not this collar");
				return;
			}
			Log(name + " " + serial);
			if (releaseReply != null)
			{
				// Each repeat of the command gets the same reply, until none comes for a second.
				port.ReadTimeout = 1000;
				try
				{
					while (true)
					{
						port.Write(releaseReply);
						for (int n = 0; n < cmd.Length; n++) port.ReadByte();
					}
				}
				catch (TimeoutException)
				{
				}
				return;
			}
			DateTime start = DateTime.Now;
			for (int s = 0; s < 8; s++)
			{
				port.Write(command.ToString());
				Thread.Sleep(1000);
			}
			port.Write((releaseEcho ?? id) + "t" + (char)(int)(DateTime.Now - start).TotalSeconds);
		}

		// "OOO": 'M', then ten 64-byte blocks of GPS sentences, each acknowledged by its number
		// ("000".."009"). No satellites are in view of a stand-in.
		static void Gps(string cmd)
		{
			Log("GPS " + cmd);
			port.Write("M");
			port.ReadTimeout = 10000;
			for (int block = 0; block < 10; block++)
			{
				byte[] sentence = new byte[64];
				Encoding.ASCII.GetBytes(Nmea("GPGSV,1,1,00")).CopyTo(sentence, 0);
				port.Write(sentence, 0, 64);
				Log("GPS ACK " + Encoding.ASCII.GetString(Read(3)));
			}
		}

		// 'B' (fixed schedule) or 'C' (variable schedule) polls: "IR" with data, "IZ" without.
		// Then 'K': hour offset, ID, 'M'; each 'B' asks for the next frame, '#' for a resend,
		// and 0xFD ends.
		static void Download(string cmd, bool fixedSchedule)
		{
			if (lite)
			{
				Lite(cmd);
				return;
			}
			Log("DOWNLOAD " + cmd + ", " + fixes.Count + " fixes");
			if (fixes.Count == 0)
			{
				port.Write("IZ");
				return;
			}
			port.Write("IR");
			port.ReadTimeout = 10000;
			int frame = 0;
			int b = port.ReadByte();
			while (b == cmd[0]) b = port.ReadByte();      // a repeated poll
			Log("DOWNLOAD " + (char)b);
			if (b != 'K') return;
			port.Write("00" + id + "M");
			while (true)
			{
				b = port.ReadByte();
				Log("DOWNLOAD " + (char)b);
				if (b == 'B' && frame * perFrame >= fixes.Count)
				{
					port.Write(new byte[] { 0xFD }, 0, 1);
					return;
				}
				if (b == 'B')
				{
					frame++;
				}
				else if (b != '#')
				{
					return;
				}
				port.Write(Frame(frame - 1, fixedSchedule), 0, 255);
			}
		}

		// A frame is 11 slots of 23 bytes and two more: --per-frame (10) fixes, the slots after them
		// empty (0xFF for the variable-schedule decoder, which needs one to end the frame; 254,254
		// for the fixed-schedule one), then bytes 253-255 = 254.
		static byte[] Frame(int frame, bool fixedSchedule)
		{
			byte[] f = new byte[255];
			for (int slot = 0; slot < 11; slot++)
			{
				int n = frame * perFrame + slot;
				if (slot < perFrame && n < fixes.Count)
				{
					fixes[n].CopyTo(f, slot * 23);
				}
				else if (fixedSchedule)
				{
					f[slot * 23] = 0xFE;
					f[slot * 23 + 1] = 0xFE;
				}
				else
				{
					for (int k = 0; k < 23; k++) f[slot * 23 + k] = 0xFF;
				}
			}
			f[252] = 0xFE;
			f[253] = 0xFE;
			f[254] = 0xFE;
			if (badEnds > 0)
			{
				badEnds--;
				f[254] = 0;
			}
			return f;
		}

		// The Lite model's download ('B' polls): 'R', two digits, ID, 'M'; after "00001B" 64-byte
		// frames of two 30-byte slots (a fix's 23-byte record, or 254,254 when empty), each
		// acknowledged with "00", the last one with 254 at bytes 58-60.
		static void Lite(string cmd)
		{
			Log("LITE DOWNLOAD " + cmd + ", " + fixes.Count + " fixes");
			port.Write("R00" + id + "M");
			port.ReadTimeout = 10000;
			Log("LITE " + Encoding.ASCII.GetString(Read(6)));
			for (int n = 0; n == 0 || n < fixes.Count; n = n + 2)
			{
				byte[] f = new byte[64];
				for (int slot = 0; slot < 2; slot++)
				{
					if (n + slot < fixes.Count) fixes[n + slot].CopyTo(f, slot * 30);
					else f[slot * 30] = f[slot * 30 + 1] = 0xFE;
				}
				if (n + 2 >= fixes.Count) f[57] = f[58] = f[59] = 0xFE;
				port.Write(f, 0, 64);
				Log("LITE ACK " + Encoding.ASCII.GetString(Read(2)));
			}
		}

		// "yyyy-MM-ddTHH:mm,lat,lon" as a download record: yy*10+day/100, day%100, hour, minute,
		// status, activity, temperature, block, latitude, longitude, HDOP*10, satellites, fix
		// time, 2D/3D, two unused. What --fix does not give is a fixed reading.
		static byte[] Fix(string text, int index)
		{
			string[] parts = text.Split(',');
			DateTime t = DateTime.ParseExact(parts[0], "yyyy-MM-ddTHH:mm", CultureInfo.InvariantCulture);
			int yearDay = (t.Year - 2000) * 10 + t.DayOfYear / 100;
			if (t.Year < 2000 || yearDay > 254)
			{
				Console.Error.WriteLine("--fix " + text + ": the record keeps year*10+day/100 in one byte, so only 2000-2025 fit.");
				Environment.Exit(2);
			}
			byte[] r = new byte[23];
			r[0] = (byte)yearDay;
			r[1] = (byte)(t.DayOfYear % 100);
			r[2] = (byte)t.Hour;
			r[3] = (byte)t.Minute;
			r[4] = 0xC0;                                  // fix
			r[5] = 0;                                     // activity
			r[6] = 20;                                    // temperature +20
			r[7] = (byte)((index / 10 + 1) / 256);        // block: the frame it goes out in
			r[8] = (byte)((index / 10 + 1) % 256);
			Radians(double.Parse(parts[1], CultureInfo.InvariantCulture)).CopyTo(r, 9);
			Radians(double.Parse(parts[2], CultureInfo.InvariantCulture)).CopyTo(r, 13);
			r[17] = 12;                                   // HDOP 1.2
			r[18] = 8;                                    // satellites
			r[19] = 30;                                   // seconds to fix
			r[20] = 3;                                    // 3D
			return r;
		}

		// Degrees as float32 radians, big-endian. The PC turns them back into degrees and cuts
		// (not rounds) the decimals, so the float is stepped up until that gives at least the
		// value given.
		static byte[] Radians(double degrees)
		{
			float r = (float)(degrees * Math.PI / 180);
			while (Convert.ToSingle(Math.Abs(r) * 180f / Math.PI) < Math.Abs(degrees))
			{
				r = BitConverter.ToSingle(BitConverter.GetBytes(BitConverter.ToInt32(BitConverter.GetBytes(r), 0) + 1), 0);
			}
			byte[] b = BitConverter.GetBytes(r);
			Array.Reverse(b);
			return b;
		}

		static string Nmea(string body)
		{
			int sum = 0;
			foreach (char c in body) sum = sum ^ c;
			return "$" + body + "*" + sum.ToString("X2");
		}

		static byte[] Read(int count)
		{
			byte[] data = new byte[count];
			for (int i = 0; i < count; i++) data[i] = (byte)port.ReadByte();
			return data;
		}

		// Whatever follows within gap milliseconds of the last byte.
		static string ReadRest(int gap)
		{
			string rest = "";
			port.ReadTimeout = gap;
			try
			{
				while (true) rest = rest + (char)port.ReadByte();
			}
			catch (TimeoutException)
			{
			}
			return rest;
		}

		static byte[] Part(byte[] data, int start, int count)
		{
			byte[] part = new byte[count];
			Array.Copy(data, start, part, 0, count);
			return part;
		}

		static string Hex(byte[] data)
		{
			return BitConverter.ToString(data).Replace("-", "");
		}

		static void Log(string line)
		{
			log.WriteLine(line);
			log.Flush();
		}
	}
}
