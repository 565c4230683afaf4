// Stands in for an ELM327-type OBD2 adapter: one connection's AT settings, talking to the shared virtual car.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Elm327
{
	/// <summary>
	/// Reads commands from one connection: Send collects bytes until a carriage return, and Execute
	/// answers either an AT command or a hex OBD request. An empty line repeats the previous
	/// command. It keeps this connection's settings, such as echo, headers, spaces, protocol and
	/// CAN filter, and builds replies from the shared virtual car, which it locks for each command.
	/// Every reply ends with the '&gt;' prompt.
	/// </summary>
	public class Elm327Link
	{
		const string Ver = "ELM327 v1.5";
		static readonly string[] Names = { "AUTO", "SAE J1850 PWM", "SAE J1850 VPW", "ISO 9141-2", "ISO 14230-4 (KWP 5BAUD)", "ISO 14230-4 (KWP FAST)",
			"ISO 15765-4 (CAN 11/500)", "ISO 15765-4 (CAN 29/500)", "ISO 15765-4 (CAN 11/250)", "ISO 15765-4 (CAN 29/250)", "SAE J1939 (CAN 29/250)", "USER1 (CAN 11/125)", "USER2 (CAN 11/50)" };
		/// <summary>
		/// Commands that match this pattern, such as timeouts, adaptive timing, programmable
		/// parameters and memory, only answer OK here and change nothing, whereas a real ELM327
		/// applies them.
		/// </summary>
		const string Ignored = "^(ST[0-9A-F]{2}|AT[012]|FCSH([0-9A-F]{3}|[0-9A-F]{8})|FCSD[0-9A-F]{2,10}|FCSM[012]|TA[0-9A-F]{2}|SR[0-9A-F]{2}|RA[0-9A-F]{2}|CEA([0-9A-F]{2})?|CSM[01]"
			+ "|PP[0-9A-F]{2}(ON|OFF|SV[0-9A-F]{2})|PPFF(ON|OFF)|IIA[0-9A-F]{2}|WM[0-9A-F]{6,12}|SW[0-9A-F]{2}|IB(10|48|96)|KW[01]|PC|M[01]|V[01]|AL|NL|LP|BI|FI|SI|FE|JE|JS|JHF[01]|JTM[15]|SS)$";

		readonly Car car = Car.Instance;
		readonly StringBuilder input = new StringBuilder();
		bool echo, lf, spaces, headers, dlc, caf, cfc, responses, auto, found;
		int proto, saved, cp, txLen;
		string header, last;
		uint filter, mask;
		List<byte> tx;

		public Elm327Link() => Reset();

		void Reset()
		{
			echo = spaces = caf = cfc = responses = true;
			lf = headers = dlc = found = false;
			proto = saved;
			auto = proto == 0;
			header = null;
			filter = mask = 0;
			cp = 0x18;
			tx = null;
		}

		public byte[] Send(byte[] data)
		{
			var o = new StringBuilder();
			foreach (char ch in Encoding.ASCII.GetString(data))
				if (ch == '\r') { o.Append(Execute(input.ToString())); input.Clear(); }
				else if (ch != '\n' && ch != '\0') input.Append(ch);
			return Encoding.ASCII.GetBytes(o.ToString());
		}

		public string Execute(string command)
		{
			string c = new string(command.Where(ch => ch > ' ').ToArray()).ToUpperInvariant();
			if (c.Length == 0) c = last ?? "";
			else last = c;
			var o = new StringBuilder(echo ? command + (lf ? "\r\n" : "\r") : "");
			List<string> lines;
			lock (car) lines = c.Length == 0 ? new List<string>() : c.StartsWith("AT") ? At(c.Substring(2)) : Request(c);
			string eol = lf ? "\r\n" : "\r";
			foreach (var l in lines) o.Append(l).Append(eol);
			return o.Append(eol).Append('>').ToString();
		}

		static List<string> L(params string[] s) => s.ToList();

		List<string> At(string a)
		{
			var ok = L("OK");
			Match m;
			switch (a)
			{
				case "Z": Reset(); return L("", "", Ver);
				case "WS": Reset(); return L(Ver);
				case "D": Reset(); return ok;
				case "I": return L(Ver);
				case "@1": return L("OBDII to RS232 Interpreter");
				case "RV": return L($"{car.Volts():0.0}V");
				case "DP": return L((auto && proto != 0 ? "AUTO, " : "") + Names[proto]);
				case "DPN": return L((auto ? "A" : "") + proto.ToString("X"));
				// The counts are fixed at zero here, unlike a real ELM327, which reports its CAN
				// transmit and receive error counts.
				case "CS": return L("T:00 R:00");
				// Always ON here, whereas a real ELM327 reports the level of its ignition monitor
				// input.
				case "IGN": return L("ON");
				case "AR": case "CRA": filter = mask = 0; return ok;
				case "CAF0": case "CAF1": caf = a[3] == '1'; return ok;
				case "CFC0": case "CFC1": cfc = a[3] == '1'; return ok;
			}
			if (Regex.IsMatch(a, "^[ELSHDR][01]$"))
			{
				bool v = a[1] == '1';
				switch (a[0])
				{
					case 'E': echo = v; break;
					case 'L': lf = v; break;
					case 'S': spaces = v; break;
					case 'H': headers = v; break;
					case 'D': dlc = v; break;
					default: responses = v; break;
				}
				return ok;
			}
			if ((m = Regex.Match(a, "^(SP|TP)(A?)([0-9A-C])$")).Success)
			{
				proto = Convert.ToInt32(m.Groups[3].Value, 16);
				auto = proto == 0 || m.Groups[2].Length > 0;
				found = false;
				if (m.Groups[1].Value == "SP") saved = proto;
				return ok;
			}
			if ((m = Regex.Match(a, "^SH([0-9A-F]{3}|[0-9A-F]{6}|[0-9A-F]{8})$")).Success) { header = m.Groups[1].Value; return ok; }
			if ((m = Regex.Match(a, "^CRA([0-9A-FX]{3}|[0-9A-FX]{8})$")).Success)
			{
				var s = m.Groups[1].Value;
				filter = Convert.ToUInt32(s.Replace('X', '0'), 16);
				mask = Convert.ToUInt32(string.Concat(s.Select(ch => ch == 'X' ? '0' : 'F')), 16) & (s.Length == 3 ? 0x7FFu : 0x1FFFFFFFu);
				return ok;
			}
			if ((m = Regex.Match(a, "^C([FM])([0-9A-F]{3}|[0-9A-F]{8})$")).Success)
			{
				var v = Convert.ToUInt32(m.Groups[2].Value, 16);
				if (m.Groups[1].Value == "F") filter = v; else mask = v;
				return ok;
			}
			if ((m = Regex.Match(a, "^CP([0-9A-F]{2})$")).Success) { cp = Convert.ToInt32(m.Groups[1].Value, 16); return ok; }
			return Regex.IsMatch(a, Ignored) ? ok : L("?");
		}

		string Bytes(IEnumerable<byte> b) => string.Join(spaces ? " " : "", b.Select(x => x.ToString("X2")));

		string Head(string id) => spaces ? (id.Length == 3 ? id : Regex.Replace(id, "..(?!$)", "$0 ")) + " " : id;

		List<string> Request(string c)
		{
			if (!Regex.IsMatch(c, "^[0-9A-F]+$")) return L("?");
			int limit = int.MaxValue;
			if (c.Length % 2 == 1)
			{
				limit = Convert.ToInt32(c.Substring(c.Length - 1), 16);
				c = c.Substring(0, c.Length - 1);
				if (limit == 0) limit = int.MaxValue;
			}
			if (c.Length == 0) return L("?");
			var q = Car.Hex(c);
			var o = new List<string>();
			if (auto && !found)
			{
				if (proto != car.Protocol) o.Add("SEARCHING...");
				proto = car.Protocol;
				found = true;
			}
			if (proto != car.Protocol) return L(proto <= 2 ? "NO DATA" : proto <= 5 ? "BUS INIT: ...ERROR" : "CAN ERROR");

			bool can = proto >= 6, ext = proto == 7 || proto == 9 || proto == 10;
			string h = header ?? (can ? (ext ? "18DB33F1" : "7DF") : proto == 1 ? "616AF1" : proto <= 3 ? "686AF1" : "C133F1");
			if (ext && h.Length == 6) h = cp.ToString("X2") + h;
			if (can && !ext) h = h.Substring(h.Length - 3);
			string target = can ? h : h.Substring(2, 2);
			bool functional = can ? h == "7DF" || h.StartsWith("18DB") : target == "33" || target == "6A";
			var ecus = car.Ecus.Where(e => (functional ? e.Obd : e.Req == target) && (Convert.ToUInt32(e.Resp, 16) & mask) == (filter & mask)).ToList();

			var payload = q;
			if (can && !caf)
			{
				int kind = q[0] >> 4, n = q[0] & 15;
				if (kind == 0 && n > 0 && n < q.Length) payload = q.Skip(1).Take(n).ToArray();
				else if (kind == 1 && q.Length > 2)
				{
					txLen = n << 8 | q[1];
					tx = q.Skip(2).ToList();
					foreach (var e in ecus) o.Add(Frame(e.Resp, new byte[] { 0x30, 0, 0, 0, 0, 0, 0, 0 }));
					return responses ? (o.Count > 0 ? o : L("NO DATA")) : new List<string>();
				}
				else if (kind == 2 && tx != null)
				{
					tx.AddRange(q.Skip(1));
					if (tx.Count < txLen) return responses ? L("NO DATA") : new List<string>();
					payload = tx.Take(txLen).ToArray();
					tx = null;
				}
				else return L("NO DATA");
			}

			int count = 0;
			foreach (var e in ecus)
			{
				if (count >= limit) break;
				var r = car.Handle(e, payload);
				if (r == null) continue;
				count++;
				o.AddRange(can ? CanLines(e.Resp, r) : KLines(e.Resp, r));
			}
			if (!responses) return new List<string>();
			return count > 0 ? o : o.Append("NO DATA").ToList();
		}

		string Frame(string id, byte[] f) => headers ? Head(id) + (dlc ? "8" + (spaces ? " " : "") : "") + Bytes(f) : Bytes(f);

		IEnumerable<string> CanLines(string id, byte[] p)
		{
			var frames = new List<byte[]>();
			if (p.Length <= 7) frames.Add(new[] { (byte)p.Length }.Concat(p).ToArray());
			else
			{
				frames.Add(new[] { (byte)(0x10 | p.Length >> 8), (byte)p.Length }.Concat(p.Take(6)).ToArray());
				for (int i = 6, sn = 1; i < p.Length && cfc; i += 7, sn++) frames.Add(new[] { (byte)(0x20 | sn & 15) }.Concat(p.Skip(i).Take(7)).ToArray());
			}
			if (!caf) return frames.Select(f => Frame(id, f.Concat(new byte[8 - f.Length]).ToArray()));
			if (headers) return frames.Select(f => Frame(id, f));
			if (frames.Count == 1 && p.Length <= 7) return L(Bytes(p));
			var r = L(p.Length.ToString("X3"));
			for (int i = 0; i < frames.Count; i++) r.Add($"{i & 15:X}:" + (spaces ? " " : "") + Bytes(frames[i].Skip(i == 0 ? 2 : 1)));
			return r;
		}

		IEnumerable<string> KLines(string src, byte[] p)
		{
			var msgs = new List<byte[]>();
			if (p[0] == 0x43 || p[0] == 0x47 || p[0] == 0x4A)
			{
				var d = p.Skip(2).ToList();
				d.AddRange(new byte[d.Count == 0 ? 6 : (6 - d.Count % 6) % 6]);
				for (int i = 0; i < d.Count; i += 6) msgs.Add(new[] { p[0] }.Concat(d.Skip(i).Take(6)).ToArray());
			}
			else if (p[0] == 0x49 && p.Length > 7)
			{
				var d = new byte[(4 - (p.Length - 3) % 4) % 4].Concat(p.Skip(3)).ToList();
				for (int i = 0; i < d.Count; i += 4) msgs.Add(new[] { p[0], p[1], (byte)(i / 4 + 1) }.Concat(d.Skip(i).Take(4)).ToArray());
			}
			else if (p.Length > 7 && p[0] < 0x50)
				for (int i = 1; i < p.Length; i += 6) msgs.Add(new[] { p[0] }.Concat(p.Skip(i).Take(6)).ToArray());
			else msgs.Add(p);
			byte s = Convert.ToByte(src, 16);
			return msgs.Select(m =>
			{
				if (!headers) return Bytes(m);
				var f = (proto == 1 ? new byte[] { 0x41, 0x6B, s } : proto <= 3 ? new byte[] { 0x48, 0x6B, s } : new byte[] { (byte)(0x80 | m.Length), 0xF1, s }).Concat(m).ToList();
				f.Add((byte)f.Sum(x => x));
				return Bytes(f);
			});
		}
	}
}
