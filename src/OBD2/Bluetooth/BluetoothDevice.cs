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
    }
}
