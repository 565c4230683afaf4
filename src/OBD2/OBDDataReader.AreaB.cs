using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CaltaZo.OBD2
{
	public partial class OBDDataReader
	{
		internal IEnumerable<IDevice> BTLEDevices => btle_devices;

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
