using Plugin.BLE.Abstractions.Contracts;

namespace CaltaZo.OBD2.Bluetooth
{
    /// <summary>A BLE adapter seen by a scan; its address is the device id.</summary>
    public partial class BluetoothDevice : SettingsDevice
    {
        readonly IDevice device;

        public BluetoothDevice(IDevice device)
        {
            this.device = device;
            Mac = Id = device.Id.ToString();
            Name = device.Name;
        }

        public string Id { get; }

        public override string ToString() => Id;

        /// <summary>What the device tells about itself; the rest of the device information service is not read.</summary>
        public DeviceInformation GetDeviceInformation() => new DeviceInformation { Name = device.Name, Type = "BLE", RSSI = device.Rssi.ToString(), SignalStrength = device.Rssi + " dBm" };

        public partial class DeviceInformation
        {
            public string ManufacturerName, PnPIDBTSIG, UsbDeviceID, Name, Type, SignalStrength, UsbVendorID, UsbProductID,
                HardwareRevision, SoftwareRevision, FirmwareRevision, SerialNumber, ModelNumber, RSSI;
        }
    }
}
