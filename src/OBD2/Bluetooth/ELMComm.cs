/*
 * Opens a stream to a paired Bluetooth classic adapter through the platform Bluetooth service. A
 * background thread then copies incoming bytes into a queue that ReadBytes drains, while SendBytes
 * writes and flushes straight to the stream.
 */
using CaltaZo.Bluetooth2;
using CaltaZo.Interfaces;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.OBD2.Bluetooth
{
    /// <summary>Serial link to a paired Bluetooth classic adapter, found by its address or name.</summary>
    public partial class ELMComm : IOBDConnection
    {
        static IBluetooth2Manager Manager => DependencyService.Get<IBluetooth2Manager>();

        /// <summary>The phone's paired devices; empty without a Bluetooth radio.</summary>
        public static SettingsDevice[] PairedDevices =>
            Manager?.PairedDevices.Select(d => new SettingsDevice { Mac = d.Id, Name = d.Name }).ToArray() ?? new SettingsDevice[0];

        readonly string device;
        readonly ConcurrentQueue<byte> received = new ConcurrentQueue<byte>();
        Stream stream;
        SocketError state = SocketError.NotConnected;

        public ELMComm(string device) => this.device = device;

        public SocketError State => state;
        public int AvailableBytes => received.Count;

        public async Task<bool> Connect()
        {
            // The setting may hold either the device's id or its name; the first paired device
            // matching either one is used.
            var dev = Manager?.PairedDevices.FirstOrDefault(d => d.Id == device || d.Name == device);
            stream = dev == null ? null : await Manager.Connect(dev);
            if (stream == null)
                return false;
            state = SocketError.Success;
            // The read thread runs until Close changes the state, the stream ends or a read
            // throws.
            new Thread(Pump) { IsBackground = true, Name = "BT read" }.Start();
            return true;
        }

        void Pump()
        {
            var buf = new byte[1024];
            try
            {
                // Each block read is queued byte by byte in order; a read of zero bytes means the
                // stream has ended.
                for (int n; state == SocketError.Success && (n = stream.Read(buf, 0, buf.Length)) > 0;)
                    for (int i = 0; i < n; i++)
                        received.Enqueue(buf[i]);
            }
            catch (Exception) { }
            // An end or error while the state is still Success becomes ConnectionReset, which
            // State then reports; after Close the state stays NotConnected.
            if (state == SocketError.Success)
                state = SocketError.ConnectionReset;
        }

        public byte[] ReadBytes(int count)
        {
            var bytes = new List<byte>(count);
            while (bytes.Count < count && received.TryDequeue(out var b))
                bytes.Add(b);
            return bytes.ToArray();
        }

        public void SendBytes(byte[] data)
        {
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        public void Close()
        {
            // The state is set before the stream is disposed, so if the pump thread's read then
            // fails, it does not report a reset.
            state = SocketError.NotConnected;
            stream?.Dispose();
            stream = null;
        }
    }
}
