// Stands in for the Wi-Fi ELM327 adapter's TCP socket; Connect() gives the Bluetooth stand-ins a link to the same car.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Elm327
{
	/// <summary>
	/// Each loopback TCP client gets its own thread and link, so settings stay per connection while
	/// the car is shared.
	/// </summary>
	public static class Elm327Server
	{
		static TcpListener listener;
		static readonly object gate = new object();

		public static void Start(int port)
		{
			lock (gate)
			{
				if (listener != null) return;
				listener = new TcpListener(IPAddress.Loopback, port);
				try { listener.Start(); }
				catch (SocketException e) { Console.Error.WriteLine($"ELM327 stand-in: port {port}: {e.Message}"); return; }
				new Thread(Accept) { IsBackground = true }.Start();
			}
		}

		public static Elm327Link Connect() => new Elm327Link();

		static void Accept()
		{
			while (true)
			{
				var client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		static void Serve(TcpClient client)
		{
			using (client)
			{
				var link = new Elm327Link();
				var s = client.GetStream();
				var buf = new byte[4096];
				try
				{
					for (int n; (n = s.Read(buf, 0, buf.Length)) > 0;)
					{
						var r = link.Send(buf.AsSpan(0, n).ToArray());
						if (r.Length > 0) s.Write(r, 0, r.Length);
					}
				}
				catch (Exception) { }
			}
		}
	}
}
