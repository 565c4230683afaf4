using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo.Common
{
    /// <summary>The phone's Bluetooth permission: whether it is granted, and asking for it.</summary>
    public static partial class ChecksPermission
    {
        public static async Task<bool> CheckBluetooth() => await Permissions.CheckStatusAsync<Permissions.Bluetooth>() == PermissionStatus.Granted;

        public static async Task<bool> GetBluetoothPermission() => await Permissions.RequestAsync<Permissions.Bluetooth>() == PermissionStatus.Granted;
    }
}
