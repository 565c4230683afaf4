using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using CaltaZo.Interfaces;
using CaltaZo.Settings;
using CaltaZo.StaticHelpers;

namespace CaltaZo.OBD2
{
	/// <summary>
	/// The demo mode that feeds the reader without an adapter: the app's one reader connects to it as
	/// to an adapter (ConnectingToCar, Connected, DataReceiving) and it answers as an ELM327 on one
	/// CAN unit (7E8) would, each mode 01 PID with values that swing as time passes.
	/// </summary>
	public class OBDReaderSimulator : IOBDConnection
	{
		readonly Queue<byte> reply = new Queue<byte>();

		public bool IsRunning { get; private set; }

		/// <summary>The reader connects to the simulator (simulation switched on).</summary>
		public void Start() => _ = Session.OBDReader.Connect(ConnectionTypes.Simulation, null);

		/// <summary>The reader is disconnected, which closes the simulator.</summary>
		public void Stop() => Session.OBDReader.Disconnect();

		public SocketError State => IsRunning ? SocketError.Success : SocketError.NotConnected;
		public int AvailableBytes { get { lock (reply) return reply.Count; } }
		public byte[] ReadBytes(int count) { lock (reply) return Enumerable.Range(0, count).Select(_ => reply.Dequeue()).ToArray(); }
		public Task<bool> Connect() => Task.FromResult(IsRunning = true);
		public void Close() { IsRunning = false; lock (reply) reply.Clear(); }

		public void SendBytes(byte[] data)
		{
			var answer = Encoding.ASCII.GetBytes(Answer(Encoding.ASCII.GetString(data).Replace(" ", string.Empty).Trim().ToUpperInvariant()) + "\r\r>");
			lock (reply)
				foreach (var b in answer)
					reply.Enqueue(b);
		}

		/// <summary>The adapter's reply to one command: AT commands are taken, the protocol is CAN 11 bit 500 kbaud.</summary>
		static string Answer(string cmd)
		{
			if (cmd == "ATDPN")
				return "6";
			if (cmd.StartsWith("AT"))
				return "OK";
			if (cmd.Length != 4 || !cmd.StartsWith("01") || !int.TryParse(cmd.Substring(2), NumberStyles.HexNumber, null, out int pid))
				return HexHelper.IsHex(cmd) ? "NO DATA" : "?";
			// the supported-PID bitmaps (00, 20, 40...) name every PID; the others swing, each PID in its own phase
			var t = Environment.TickCount64 / 4000.0;
			var bytes = Enumerable.Range(0, 4).Select(i => pid % 0x20 == 0 ? 0xFF : (int)(64 + 40 * Math.Sin(t + pid + i)));
			return "7E8 06 41 " + cmd.Substring(2) + " " + string.Join(" ", bytes.Select(b => b.ToString("X2")));
		}
	}
}
