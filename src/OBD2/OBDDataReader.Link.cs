using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		/// <summary>Set while the reader should stay unnoticed on the bus; the profile selector turns it off while it is open.</summary>
		public bool StealthMode { get; set; }

		/// <summary>The init sequence editor's commands, sent after the reader's own init commands.</summary>
		public string[] CustomInit = new string[0];

		internal IEnumerable<IDevice> BTLEDevices => btle_devices;

		/// <summary>The device id of the open link when it is of this type, else null.</summary>
		public string ConnectedVia(Settings.ConnectionTypes type) => Connection?.State == System.Net.Sockets.SocketError.Success && LastUsedConnectionType == type ? LastDeviceID : null;

		/// <summary>Scans for BLE adapters for the given time; OnDeviceDiscovered collects them.</summary>
		public async Task ScanBTLE(int milliseconds = 3000)
		{
			var adapter = CrossBluetoothLE.Current.Adapter;
			adapter.DeviceDiscovered -= OnDeviceDiscovered;
			adapter.DeviceDiscovered += OnDeviceDiscovered;
			adapter.ScanTimeout = milliseconds;
			await adapter.StartScanningForDevicesAsync();
		}
	}
}
