using System.Net.Sockets;
using System.Threading.Tasks;

namespace CaltaZo.Interfaces
{
	/// <summary>Byte pipe to the adapter (Wi-Fi socket, Bluetooth serial or BLE characteristic).</summary>
	public interface IOBDConnection
	{
		/// <summary>Success while the link is open.</summary>
		SocketError State { get; }
		int AvailableBytes { get; }
		byte[] ReadBytes(int count);
		void SendBytes(byte[] data);
		Task<bool> Connect();
		void Close();
	}
}
