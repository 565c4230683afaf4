/*
 * Applies the shared connection settings to the session's reader and connects it. TryConnectTask
 * also pushes the failure page on the main thread for any status other than Connected.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;

namespace CaltaZo.OBD
{
    /// <summary>Connects the reader as the connection settings say, and shows the ELM failure page when that fails.</summary>
    public partial class OBDConnector
    {
        public async Task<OBDDataReaderStatus> TryConnectTask()
        {
            var status = await Connect();
            if (status != OBDDataReaderStatus.Connected)
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    var navigation = Application.Current.MainPage.Navigation;
                    // Pushes onto the top modal page's navigation when a modal is open, so the
                    // failure page appears above it; otherwise it uses the main page's navigation.
                    return (navigation.ModalStack.LastOrDefault()?.Navigation ?? navigation).PushAsync(new ELMFailPage());
                });
            return status;
        }

        /// <summary>Connects without showing anything.</summary>
        public Task<OBDDataReaderStatus> Connect()
        {
            var s = SharedSettings.Current;
            var reader = Session.OBDReader;
            reader.DefaultTimeout = s.IOTimeout;
            reader.SendDelay = s.SendDelay;
            // A protocol number of zero or less leaves the reader's protocol as it was.
            if (s.ProtocolNumber > 0)
                reader.ProtocolVersionConversion = s.ProtocolNumber;
            // Custom init commands are split at semicolons and line breaks, trimmed, and blanks
            // dropped: "A; B" gives A and B.
            reader.CustomInit = s.UseDefaultInit || string.IsNullOrWhiteSpace(s.CustomInitString) ? new string[0]
                : s.CustomInitString.Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).Where(c => c.Length > 0).ToArray();
            var device = s.ConnectionType == ConnectionTypes.WiFi ? s.WiFiServer + ":" + s.WiFiPort
                : s.ConnectionType == ConnectionTypes.BluetoothLE ? s.BTLEDeviceID : s.BTDeviceID ?? s.BTDeviceName;
            return reader.Connect(s.ConnectionType, device);
        }
    }
}
