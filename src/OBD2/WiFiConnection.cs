/*
 * Wraps a TCP client for a Wi-Fi adapter: Connect opens the socket with a 5-second limit and keeps
 * a SocketError state, ReadBytes and SendBytes use the stream it opened, and Close releases both.
 * Read or write failures change the state to ConnectionReset, which State reports while the client
 * still says it is connected.
 */
using CaltaZo.Interfaces;
using System;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace CaltaZo.OBD2
{
	/// <summary>TCP link to a Wi-Fi adapter at the address and port of the settings.</summary>
	public class WiFiConnection : IOBDConnection
	{
		readonly string host;
		readonly int port;
		TcpClient client;
		NetworkStream stream;
		SocketError state = SocketError.NotConnected;

		public WiFiConnection(string host, int port)
		{
			this.host = host;
			this.port = port;
		}

		/// <summary>
		/// State is NotConnected whenever there is no client or the socket is down, whatever the
		/// stored state says.
		/// </summary>
		public SocketError State => client != null && client.Connected ? state : SocketError.NotConnected;

		public int AvailableBytes => client?.Available ?? 0;

		public async Task<bool> Connect()
		{
			try
			{
				client = new TcpClient { NoDelay = true };
				var connect = client.ConnectAsync(host, port);
				// Races the connect against a 5000 ms delay; if the delay wins, or the socket ends
				// up unconnected, the catch below records TimedOut.
				if (await Task.WhenAny(connect, Task.Delay(5000)) != connect || !client.Connected)
					throw new TimeoutException("Wi-Fi adapter did not answer at " + host + ":" + port);
				await connect;
				stream = client.GetStream();
				state = SocketError.Success;
				return true;
			}
			catch (Exception e)
			{
				// A SocketException keeps its own error code; the timeout and any other exception
				// are recorded as TimedOut.
				state = e is SocketException se ? se.SocketErrorCode : SocketError.TimedOut;
				client?.Dispose();
				client = null;
				return false;
			}
		}

		public byte[] ReadBytes(int count)
		{
			var buffer = new byte[count];
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(buffer, read, count - read);
				// A zero-byte read means the peer closed the stream; the buffer is cut to what
				// arrived, so asking for 8 bytes after 3 arrived gives a 3-byte array.
				if (n <= 0)
				{
					state = SocketError.ConnectionReset;
					Array.Resize(ref buffer, read);
					break;
				}
				read += n;
			}
			return buffer;
		}

		public void SendBytes(byte[] data)
		{
			try
			{
				stream.Write(data, 0, data.Length);
				stream.Flush();
			}
			catch (Exception)
			{
				state = SocketError.ConnectionReset;
				throw;
			}
		}

		public void Close()
		{
			state = SocketError.NotConnected;
			stream?.Dispose();
			client?.Dispose();
			stream = null;
			client = null;
		}
	}
}
