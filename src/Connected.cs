using System.Linq;
using CaltaZo.OBD2.Bluetooth;
using CaltaZo.Settings;
using Plugin.BLE;

namespace CaltaZo
{
    /// <summary>The adapter the reader is connected to, by link type; null when it isn't that one.</summary>
    public static partial class Connected
    {
        public static string WifiAddress => Session.OBDReader.ConnectedVia(ConnectionTypes.WiFi);
        public static string USBSerialDevice => null;
        public static string USBUsbDevice => null;
        public static BluetoothDevice BluetoothLEDevice => Session.OBDReader.ConnectedVia(ConnectionTypes.BluetoothLE) == null ? null
            : CrossBluetoothLE.Current.Adapter.ConnectedDevices.Select(d => new BluetoothDevice(d)).FirstOrDefault();
    }

    /// <summary>A yes/no question to the user.</summary>
    public partial class UserDialogs
    {
        public static UserDialogs Instance { get; } = new UserDialogs();

        public System.Threading.Tasks.Task<bool> ConfirmAsync(string message, string title, string okText, string cancelText) =>
            Xamarin.Forms.Application.Current.MainPage.DisplayAlert(title, message, okText, cancelText);
    }

    public static partial class TranslateStringExtensions
    {
        /// <summary>The text of a resource key.</summary>
        public static string T(this string key) => TranslateExtension.GetValueFromDictionaryAsync(key);
    }
}
