/*
 * Connects to a BLE serial adapter by its id and picks a writable and a notifying characteristic
 * from its services. Notified bytes are queued for ReadBytes to drain, and SendBytes writes
 * synchronously. State reports Success only while the device is connected and Connect has
 * finished.
 */
using CaltaZo.Interfaces;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace CaltaZo.OBD2.Bluetooth
{
    /// <summary>
    /// Link to a BLE adapter: commands go to its writable characteristic, replies come as
    /// notifications of the notifying one.
    /// </summary>
    public partial class BTLEComm : IOBDConnection
    {
        /// <summary>The BLE devices the reader's scans found; a scan starts when none is known yet.</summary>
        public static IEnumerable<BluetoothDevice> DiscoveredDevices
        {
            get
            {
                // With no device known yet, a scan is started without waiting, so this call
                // returns the devices known now, possibly none.
                if (!Session.OBDReader.BTLEDevices.Any())
                    _ = Session.OBDReader.ScanBTLE();
                return Session.OBDReader.BTLEDevices.Select(d => new BluetoothDevice(d)).ToList();
            }
        }

        readonly string deviceId;
        readonly ConcurrentQueue<byte> received = new ConcurrentQueue<byte>();
        IDevice device;
        ICharacteristic write, notify;
        SocketError state = SocketError.NotConnected;

        public BTLEComm(string deviceId) => this.deviceId = deviceId;

        /// <summary>
        /// A device that dropped the link reads as NotConnected even while the stored state is
        /// still Success.
        /// </summary>
        public SocketError State => device?.State == Plugin.BLE.Abstractions.DeviceState.Connected ? state : SocketError.NotConnected;
        public int AvailableBytes => received.Count;

        public async Task<bool> Connect()
        {
            try
            {
                var adapter = CrossBluetoothLE.Current.Adapter;
                device = await adapter.ConnectToKnownDeviceAsync(Guid.Parse(deviceId));
                await device.RequestMtuAsync(64);
                foreach (var service in await device.GetServicesAsync())
                    foreach (var c in await service.GetCharacteristicsAsync())
                    {
                        // Only the first writable and the first notifying characteristic found are
                        // kept; any found later are ignored.
                        if (write == null && c.CanWrite) write = c;
                        if (notify == null && c.CanUpdate) notify = c;
                    }
                if (write == null || notify == null)
                    throw new InvalidOperationException("no serial characteristics");
                // Bytes are enqueued in arrival order; the concurrent queue lets notifications add
                // bytes while ReadBytes removes them.
                notify.ValueUpdated += (s, e) => { foreach (var b in e.Characteristic.Value) received.Enqueue(b); };
                await notify.StartUpdatesAsync();
                state = SocketError.Success;
                return true;
            }
            catch (Exception e)
            {
                DebugPage.DebugInfoWriter.WriteDebug("BLE CONNECT", e);
                // Any failure along the way, including a missing characteristic, disconnects and
                // clears the fields before false is returned.
                Close();
                return false;
            }
        }

        public byte[] ReadBytes(int count)
        {
            var bytes = new List<byte>(count);
            // Returns up to count bytes, or fewer or none when the queue runs dry; it never waits.
            while (bytes.Count < count && received.TryDequeue(out var b))
                bytes.Add(b);
            return bytes.ToArray();
        }

        public void SendBytes(byte[] data) => write.WriteAsync(data).Wait();

        public void Close()
        {
            state = SocketError.NotConnected;
            if (device != null)
                CrossBluetoothLE.Current.Adapter.DisconnectDeviceAsync(device);
            device = null;
            write = notify = null;
        }
    }
}
