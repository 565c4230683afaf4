// Stands in for the car behind the OBD2 adapter: its ECUs and their OBD/UDS state, loaded from car.json.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Elm327
{
	class Val
	{
		public double V, To, Rate, Jit, T0, Period;
		public byte[] Raw;

		public Val(double v, double t0) { V = To = v; T0 = t0; }

		public Val(JToken t)
		{
			if (t.Type == JTokenType.String) Raw = Car.Hex((string)t);
			else if (t.Type == JTokenType.Object) { V = (double)t["v"]; To = (double?)t["to"] ?? V; Rate = (double?)t["rate"] ?? 0; Jit = (double?)t["jit"] ?? 0; Period = (double?)t["period"] ?? 0; }
			else V = To = (double)t;
		}

		// With a period the value ramps up and back down at the same rate within each period (a car that drives off and stops, again and again).
		public double At(double t)
		{
			if (Period > 0) t = T0 + Math.Min((t - T0) % Period, Period - (t - T0) % Period);
			double d = To - V, x = V + Math.Sign(d) * Math.Min(Math.Abs(d), Rate * (t - T0));
			return x + Jit * (0.6 * Math.Sin(1.3 * t + V) + 0.4 * Math.Sin(3.7 * t + 2 * To));
		}
	}

	class Ecu
	{
		public string Name, Req, Resp, FreezeDtc;
		public bool Obd, Unlocked;
		public int Session = 1;
		public Dictionary<int, Val> Pids = new Dictionary<int, Val>(), Freeze = new Dictionary<int, Val>();
		public List<string> Stored, Pending, Permanent;
		public List<byte[]> Mode06;
		public Dictionary<int, string> Info = new Dictionary<int, string>();
		public Dictionary<int, byte[]> Dids = new Dictionary<int, byte[]>();
		public HashSet<int> ReadOnly = new HashSet<int>();
	}

	class Car
	{
		public static readonly Car Instance = Load(Environment.GetEnvironmentVariable("ELM_CAR") ?? Path.Combine(AppContext.BaseDirectory, "Elm327", "car.json"));

		const double P = 100 / 255.0, T = 100 / 128.0;
		static readonly Dictionary<int, (int n, double s, double o)> Fmt = new Dictionary<int, (int, double, double)>
		{
			[0x04] = (1, P, 0), [0x05] = (1, 1, -40), [0x06] = (1, T, -100), [0x07] = (1, T, -100), [0x08] = (1, T, -100), [0x09] = (1, T, -100),
			[0x0A] = (1, 3, 0), [0x0B] = (1, 1, 0), [0x0C] = (2, 0.25, 0), [0x0D] = (1, 1, 0), [0x0E] = (1, 0.5, -64), [0x0F] = (1, 1, -40),
			[0x10] = (2, 0.01, 0), [0x11] = (1, P, 0), [0x1F] = (2, 1, 0), [0x21] = (2, 1, 0), [0x22] = (2, 0.079, 0), [0x23] = (2, 10, 0),
			[0x2C] = (1, P, 0), [0x2E] = (1, P, 0), [0x2F] = (1, P, 0), [0x30] = (1, 1, 0), [0x31] = (2, 1, 0), [0x33] = (1, 1, 0),
			[0x3C] = (2, 0.1, -40), [0x42] = (2, 0.001, 0), [0x43] = (2, P, 0), [0x44] = (2, 2 / 65536.0, 0), [0x45] = (1, P, 0), [0x46] = (1, 1, -40),
			[0x47] = (1, P, 0), [0x49] = (1, P, 0), [0x4A] = (1, P, 0), [0x4C] = (1, P, 0), [0x4D] = (2, 1, 0), [0x4E] = (2, 1, 0),
			[0x5A] = (1, P, 0), [0x5C] = (1, 1, -40), [0x5E] = (2, 0.05, 0)
		};

		public int Protocol;
		public string Vin;
		public List<Ecu> Ecus = new List<Ecu>();
		readonly Stopwatch clock = Stopwatch.StartNew();
		double Now => clock.Elapsed.TotalSeconds;

		public static byte[] Hex(string s)
		{
			s = s.Replace(" ", "");
			return Enumerable.Range(0, s.Length / 2).Select(i => Convert.ToByte(s.Substring(i * 2, 2), 16)).ToArray();
		}

		static string Id(string s) => s.Length == 4 && s[0] == '0' ? s.Substring(1).ToUpperInvariant() : s.ToUpperInvariant();

		static void Map(JToken t, Action<int, JToken> a)
		{
			if (t is JObject o)
				foreach (var p in o.Properties()) a(Convert.ToInt32(p.Name, 16), p.Value);
		}

		static List<string> Codes(JToken t) => t?.Select(x => (string)x).ToList() ?? new List<string>();

		static Car Load(string path)
		{
			var j = JObject.Parse(File.ReadAllText(path));
			var car = new Car { Protocol = Convert.ToInt32((string)j["protocol"], 16), Vin = (string)j["vin"] };
			foreach (JObject o in j["ecus"])
			{
				var e = new Ecu { Name = (string)o["name"], Req = Id((string)o["req"]), Resp = Id((string)o["resp"]), Obd = (bool?)o["obd"] ?? false, FreezeDtc = (string)o["freezeDtc"] };
				Map(o["pids"], (k, v) => e.Pids[k] = new Val(v));
				Map(o["freeze"], (k, v) => e.Freeze[k] = new Val(v));
				Map(o["info"], (k, v) => e.Info[k] = (string)v);
				Map(o["dids"], (k, v) => e.Dids[k] = Hex((string)v));
				Map(o["text"], (k, v) => e.Dids[k] = Encoding.ASCII.GetBytes((string)v));
				e.Stored = Codes(o["stored"]);
				e.Pending = Codes(o["pending"]);
				e.Permanent = Codes(o["permanent"]);
				e.Mode06 = Codes(o["mode06"]).Select(Hex).ToList();
				foreach (var r in Codes(o["ro"])) e.ReadOnly.Add(Convert.ToInt32(r, 16));
				car.Ecus.Add(e);
			}
			return car;
		}

		public double Volts() => Ecus.Where(e => e.Pids.ContainsKey(0x42)).Select(e => e.Pids[0x42].At(Now)).FirstOrDefault(12.6);

		static byte[] Encode(int pid, Val v, double t)
		{
			if (v.Raw != null) return (byte[])v.Raw.Clone();
			var f = Fmt.TryGetValue(pid, out var x) ? x : (1, 1, 0);
			long raw = (long)Math.Round((v.At(t) - f.o) / f.s), max = (1L << 8 * f.n) - 1;
			raw = Math.Max(0, Math.Min(max, raw));
			return Enumerable.Range(0, f.n).Select(i => (byte)(raw >> 8 * (f.n - 1 - i))).ToArray();
		}

		static byte[] Bitmap(ICollection<int> keys, int b)
		{
			if (b != 0 && !keys.Any(k => k > b)) return null;
			var m = new byte[4];
			foreach (var k in keys.Where(k => k > b && k <= b + 0x20)) m[(k - b - 1) / 8] |= (byte)(0x80 >> (k - b - 1) % 8);
			if (keys.Any(k => k > b + 0x20)) m[3] |= 1;
			return m;
		}

		static byte[] Dtc(string c)
		{
			int v = "PCBU".IndexOf(char.ToUpperInvariant(c[0])) << 14 | Convert.ToInt32(c.Substring(1, 4), 16);
			var ftb = c.Substring(5).Replace("-", "");
			return new[] { (byte)(v >> 8), (byte)v, ftb.Length > 0 ? Convert.ToByte(ftb, 16) : (byte)0 };
		}

		byte[] Mode01(Ecu e, int pid, double t)
		{
			if (pid % 0x20 == 0) return Bitmap(e.Pids.Keys, pid);
			if (!e.Pids.TryGetValue(pid, out var v)) return null;
			var d = Encode(pid, v, t);
			if (pid == 1) d[0] = (byte)(Math.Min(e.Stored.Count, 0x7F) | (e.Stored.Count > 0 ? 0x80 : 0));
			return d;
		}

		byte[] Mode02(Ecu e, int pid, double t)
		{
			if (e.Freeze.Count == 0) return null;
			if (pid % 0x20 == 0) return Bitmap(e.Freeze.Keys.Append(2).ToList(), pid);
			if (pid == 2) return Dtc(e.FreezeDtc ?? "P0000").Take(2).ToArray();
			return e.Freeze.TryGetValue(pid, out var v) ? Encode(pid, v, t) : null;
		}

		byte[] Did(Ecu e, int did, double t)
		{
			if (e.Dids.TryGetValue(did, out var d)) return (byte[])d.Clone();
			return e.Obd && did >> 8 == 0xF4 ? Mode01(e, did & 0xFF, t) : null;
		}

		static List<(byte[] code, byte st)> Dtcs(Ecu e) =>
			e.Stored.Union(e.Pending).Select(c => (Dtc(c), (byte)((e.Stored.Contains(c) ? 0x2B : 0) | (e.Pending.Contains(c) ? 0x25 : 0)))).ToList();

		void Clear(Ecu e)
		{
			e.Stored.Clear();
			e.Pending.Clear();
			e.Freeze.Clear();
			e.FreezeDtc = null;
			foreach (var p in new[] { 0x21, 0x30, 0x31, 0x4D, 0x4E })
				if (e.Pids.ContainsKey(p)) e.Pids[p] = new Val(0, Now);
		}

		static byte[] Neg(int sid, int nrc) => new byte[] { 0x7F, (byte)sid, (byte)nrc };

		// The reply of one ECU to one request (service byte first), or null when it stays silent.
		public byte[] Handle(Ecu e, byte[] q)
		{
			double t = Now;
			int sid = q[0];
			var r = new List<byte> { (byte)(sid + 0x40) };
			if (sid < 0x10 && !e.Obd) return Neg(sid, 0x11);
			switch (sid)
			{
				case 0x01:
					foreach (var p in q.Skip(1).Take(6))
					{
						var d = Mode01(e, p, t);
						if (d != null) { r.Add(p); r.AddRange(d); }
					}
					return r.Count > 1 ? r.ToArray() : null;
				case 0x02:
					for (int i = 1; i < q.Length; i += 2)
					{
						var d = i + 1 < q.Length && q[i + 1] != 0 ? null : Mode02(e, q[i], t);
						if (d != null) { r.Add(q[i]); r.Add(0); r.AddRange(d); }
					}
					return r.Count > 1 ? r.ToArray() : null;
				case 0x03: case 0x07: case 0x0A:
					var list = sid == 3 ? e.Stored : sid == 7 ? e.Pending : e.Permanent;
					r.Add((byte)list.Count);
					foreach (var c in list) r.AddRange(Dtc(c).Take(2));
					return r.ToArray();
				case 0x04:
					Clear(e);
					return r.ToArray();
				case 0x06:
					if (q.Length < 2 || e.Mode06.Count == 0) return null;
					if (q[1] % 0x20 == 0)
					{
						var m = Bitmap(e.Mode06.Select(x => (int)x[0]).ToList(), q[1]);
						if (m == null) return null;
						r.Add(q[1]);
						r.AddRange(m);
					}
					else foreach (var rec in e.Mode06.Where(x => x[0] == q[1])) r.AddRange(rec);
					return r.Count > 1 ? r.ToArray() : null;
				case 0x09:
					{
						if (q.Length < 2) return null;
						bool vin = e == Ecus.First(x => x.Obd);
						r.Add(q[1]);
						if (q[1] % 0x20 == 0)
						{
							var m = Bitmap(e.Info.Keys.Concat(vin ? new[] { 2 } : new int[0]).ToList(), q[1]);
							if (m == null) return null;
							r.AddRange(m);
							return r.ToArray();
						}
						var s = q[1] == 2 && vin ? Vin : e.Info.TryGetValue(q[1], out var i) ? i : null;
						if (s == null) return null;
						var b = Encoding.ASCII.GetBytes(s).ToList();
						while (b.Count < (q[1] == 4 ? 16 : q[1] == 0x0A ? 20 : 0)) b.Add(0);
						r.Add(1);
						r.AddRange(b);
						return r.ToArray();
					}
				case 0x10:
					if (q.Length != 2) return Neg(sid, 0x13);
					// Any session byte is accepted and stored. An ECU that follows ISO 14229
					// answers NRC 0x12 for a session it does not support.
					e.Session = q[1];
					return new byte[] { 0x50, q[1], 0x00, 0x32, 0x01, 0xF4 };
				case 0x3E:
					return q.Length > 1 && (q[1] & 0x80) != 0 ? null : new byte[] { 0x7E, 0x00 };
				case 0x11: case 0x28: case 0x85: case 0x2F: case 0x31:
					if (q.Length < (sid == 0x31 ? 4 : 2)) return Neg(sid, 0x13);
					if (sid == 0x11) { e.Session = 1; e.Unlocked = false; }
					// These services only echo their leading bytes. Nothing is reset, run,
					// switched or controlled beyond the session and lock state above, and routine
					// control returns no status record.
					r.AddRange(q.Skip(1).Take(sid == 0x31 ? 3 : sid == 0x2F ? q.Length : 1));
					return r.ToArray();
				case 0x22:
					if (q.Length < 3 || q.Length % 2 == 0) return Neg(sid, 0x13);
					for (int i = 1; i < q.Length; i += 2)
					{
						var d = Did(e, q[i] << 8 | q[i + 1], t);
						if (d == null) return Neg(sid, 0x31);
						r.Add(q[i]); r.Add(q[i + 1]); r.AddRange(d);
					}
					return r.ToArray();
				case 0x2E:
					{
						if (q.Length < 4) return Neg(sid, 0x13);
						int did = q[1] << 8 | q[2];
						if (!e.Dids.TryGetValue(did, out var old) || e.ReadOnly.Contains(did)) return Neg(sid, 0x31);
						if (old.Length != q.Length - 3) return Neg(sid, 0x13);
						e.Dids[did] = q.Skip(3).ToArray();
						return new byte[] { 0x6E, q[1], q[2] };
					}
				case 0x27:
					if (q.Length < 2) return Neg(sid, 0x13);
					r.Add(q[1]);
					// An odd sub-function asks for a seed. Any even one unlocks, whatever key
					// bytes follow, whereas ISO 14229 checks the key against the seed and answers
					// NRC 0x35 to a wrong one.
					if (q[1] % 2 == 1)
					{
						uint seed = e.Unlocked ? 0 : (uint)(t * 1000) ^ 0x5A3C9617;
						r.AddRange(new[] { (byte)(seed >> 24), (byte)(seed >> 16), (byte)(seed >> 8), (byte)seed });
					}
					else e.Unlocked = true;
					return r.ToArray();
				case 0x19:
					{
						if (q.Length < 2) return Neg(sid, 0x13);
						var all = Dtcs(e);
						int mask = q.Length > 2 ? q[2] : 0xFF;
						r.Add(q[1]);
						r.Add(0xFF);
						if (q[1] == 0x01)
						{
							int n = all.Count(d => (d.st & mask) != 0);
							r.AddRange(new byte[] { 0x01, (byte)(n >> 8), (byte)n });
						}
						else if (q[1] == 0x02 || q[1] == 0x0A)
						{
							foreach (var d in all.Where(d => q[1] == 0x0A || (d.st & mask) != 0)) { r.AddRange(d.code); r.Add(d.st); }
						}
						else return Neg(sid, 0x12);
						return r.ToArray();
					}
				case 0x18:
					{
						var all = Dtcs(e);
						r.Add((byte)all.Count);
						foreach (var d in all) { r.Add(d.code[0]); r.Add(d.code[1]); r.Add(d.st); }
						return r.ToArray();
					}
				case 0x14:
					Clear(e);
					// ISO 14229 answers a clear with 0x54 alone. Here the group bytes are echoed
					// after it when the request carries three bytes.
					if (q.Length == 3) r.AddRange(q.Skip(1));
					return r.ToArray();
				default:
					return Neg(sid, 0x11);
			}
		}
	}
}
