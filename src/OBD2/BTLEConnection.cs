/*
 * Talks to a BLE adapter through the single Instance. A scan fills the adapter list once,
 * ConnectToDevice subscribes to answer notifications, and SendCommand writes a command and polls
 * the shared answer buffer for the prompt. SendCommandAndGetResponse runs this whole sequence on
 * the first adapter found and disconnects afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Extensions;

namespace CaltaZo.OBD2
{
    /// <summary>A BLE adapter (service FFF0: answers notified on FFF1, commands written to FFF2) for single command exchanges.</summary>
    public partial class BTLEConnection
    {
        public static BTLEConnection Instance { get; } = new BTLEConnection();

        List<IDevice> adapters = new List<IDevice>();
        IDevice device;
        ICharacteristic tx;
        readonly StringBuilder answer = new StringBuilder();

        public async Task<bool> LoadAvailableAdaptersIfNeeded()
        {
            // The list is filled only once; a scan that found nothing is tried again on the next
            // call.
            if (adapters.Count > 0) return true;
            var ble = CrossBluetoothLE.Current.Adapter;
            // Scans for one second, only for devices advertising the FFF0 service.
            ble.ScanTimeout = 1000;
            await ble.StartScanningForDevicesAsync(new[] { 0xFFF0.UuidFromPartial() });
            adapters = ble.DiscoveredDevices.ToList();
            return adapters.Count > 0;
        }

        public async Task<bool> ConnectToDevice(string deviceId)
        {
            device = adapters.FirstOrDefault(d => d.Id.ToString() == deviceId);
            if (device == null) return false;
            await CrossBluetoothLE.Current.Adapter.ConnectToDeviceAsync(device);
            var service = await device.GetServiceAsync(0xFFF0.UuidFromPartial());
            var rx = await service.GetCharacteristicAsync(0xFFF1.UuidFromPartial());
            tx = await service.GetCharacteristicAsync(0xFFF2.UuidFromPartial());
            // Each notification is appended under the same lock that SendCommand takes, so a reply
            // split over several notifications is gathered into one buffer.
            rx.ValueUpdated += (s, e) => { lock (answer) answer.Append(Encoding.ASCII.GetString(e.Characteristic.Value)); };
            await rx.StartUpdatesAsync();
            return true;
        }

        /// <summary>Sends a command and returns the adapter's answer up to its prompt; "FAIL" without one.</summary>
        public async Task<string> SendCommand(string command, bool wait)
        {
            // The buffer is cleared before writing, so only this command's answer is seen.
            lock (answer) answer.Clear();
            if (tx == null || !await tx.WriteAsync(Encoding.ASCII.GetBytes(command + "\r"))) return "FAIL";
            // Polls 100 times at 20 ms, about two seconds, for the '>' prompt; the prompt is then
            // removed and the text trimmed.
            for (int i = 0; i < 100; i++)
            {
                lock (answer) if (answer.ToString().Contains('>')) return answer.ToString().Replace(">", "").Trim();
                await Task.Delay(20);
            }
            return "FAIL";
        }

        public async Task ClosePort()
        {
            if (device != null) await CrossBluetoothLE.Current.Adapter.DisconnectDeviceAsync(device);
            device = null; tx = null;
        }

        /// <summary>Connects to the first adapter found and sends one command: the adapter's id and its answer ("NULL" without an adapter or an answer).</summary>
        public static async Task<(string, string)> SendCommandAndGetResponse(string command)
        {
            var conn = Instance;
            // Without a scanned adapter the id is "null"; a failed connect still returns the
            // adapter's id.
            if (!await conn.LoadAvailableAdaptersIfNeeded()) return ("null", "NULL");
            var id = conn.adapters[0].Id.ToString();
            if (!await conn.ConnectToDevice(id)) return (id, "NULL");
            var text = await conn.SendCommand(command, true);
            await conn.ClosePort();
            // An empty answer and a timeout both become "NULL".
            return (id, text == "FAIL" || text == "" ? "NULL" : text);
        }

        public static async Task<string> SendCommandAndGetStringResult(string command) => (await SendCommandAndGetResponse(command)).Item2;
    }
}
