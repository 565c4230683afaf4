/*
 * Declares callbacks for scan end, state change and device discovery; each passes the manager, and
 * discovery also passes the found device.
 */
using Xamarin.Essentials;

namespace CaltaZo.Bluetooth2
{
    public delegate void BluetoothScanFinishedDelegate(IBluetooth2Manager manager);
    public delegate void BluetoothStateChangedDelegate(IBluetooth2Manager manager);
    public delegate void DeviceDiscoveredDelegate(IBluetooth2Manager manager, IBluetooth2Device device);
}
