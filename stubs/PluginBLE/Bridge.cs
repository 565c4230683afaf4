// Stands in for Plugin.BLE's radio: one BLE OBD adapter (service FFF0, notify FFF1, write FFF2) wired to the Elm327 adapter stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;
using Plugin.BLE.Abstractions.Extensions;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        static readonly Lazy<IBluetoothLE> current = new Lazy<IBluetoothLE>(() => new BleRadio());
        public static IBluetoothLE Current => current.Value;
    }

    class BleRadio : IBluetoothLE
    {
        /// <summary>
        /// Always on, and StateChanged is never raised, unlike Plugin.BLE, which follows the
        /// phone's radio.
        /// </summary>
        public BluetoothState State => BluetoothState.On;
        public bool IsAvailable => true;
        public bool IsOn => true;
        public IAdapter Adapter { get; } = new BleAdapter();
        public event EventHandler<BluetoothStateChangedArgs> StateChanged;
    }

    class BleAdapter : IAdapter
    {
        readonly BleDevice obd = new BleDevice();
        readonly List<IDevice> discovered = new List<IDevice>();
        readonly List<IDevice> connected = new List<IDevice>();

        public bool IsScanning { get; private set; }
        public int ScanTimeout { get; set; } = 10000;
        public ScanMode ScanMode { get; set; } = ScanMode.LowPower;
        public IReadOnlyList<IDevice> DiscoveredDevices { get { lock (discovered) return discovered.ToList(); } }
        public IReadOnlyList<IDevice> ConnectedDevices { get { lock (connected) return connected.ToList(); } }
        public event EventHandler<DeviceEventArgs> DeviceAdvertised;
        public event EventHandler<DeviceEventArgs> DeviceDiscovered;
        public event EventHandler<DeviceEventArgs> DeviceConnected;
        public event EventHandler<DeviceEventArgs> DeviceDisconnected;
        public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;
        public event EventHandler ScanTimeoutElapsed;

        // A scan finds the one adapter in range (if it passes the filters) and then runs until the timeout or a stop.
        public async Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default)
        {
            IsScanning = true;
            lock (discovered) discovered.Clear();
            bool match = (serviceUuids == null || serviceUuids.Length == 0 || serviceUuids.Contains(BleDevice.ServiceId)) && (deviceFilter == null || deviceFilter(obd));
            if (match)
            {
                lock (discovered) discovered.Add(obd);
                DeviceAdvertised?.Invoke(this, new DeviceEventArgs { Device = obd });
                DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = obd });
            }
            try { await Task.Delay(ScanTimeout, cancellationToken); }
            catch (TaskCanceledException) { IsScanning = false; return; }
            if (IsScanning) { IsScanning = false; ScanTimeoutElapsed?.Invoke(this, System.EventArgs.Empty); }
        }

        /// <summary>
        /// Only clears IsScanning: a running StartScanningForDevicesAsync still waits out
        /// ScanTimeout, though it then raises no ScanTimeoutElapsed, whereas Plugin.BLE cancels the
        /// scan so its task ends at once.
        /// </summary>
        public Task StopScanningForDevicesAsync() { IsScanning = false; return Task.CompletedTask; }

        public Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default)
        {
            // A null device gives DeviceConnectionException here, whereas Plugin.BLE throws
            // ArgumentNullException.
            if (!(device is BleDevice d))
                throw new DeviceConnectionException(device?.Id ?? Guid.Empty, device?.Name, "Device not in range");
            d.Open();
            lock (connected) if (!connected.Contains(d)) connected.Add(d);
            DeviceConnected?.Invoke(this, new DeviceEventArgs { Device = d });
            return Task.CompletedTask;
        }

        public Task DisconnectDeviceAsync(IDevice device)
        {
            bool was;
            lock (connected) was = connected.Remove(device);
            if (device is BleDevice d) d.Close();
            if (was) DeviceDisconnected?.Invoke(this, new DeviceEventArgs { Device = device });
            return Task.CompletedTask;
        }

        public async Task<IDevice> ConnectToKnownDeviceAsync(Guid deviceGuid, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default)
        {
            if (deviceGuid != obd.Id) throw new DeviceConnectionException(deviceGuid, null, "Device not in range");
            await ConnectToDeviceAsync(obd, connectParameters, cancellationToken);
            return obd;
        }
    }

    class BleDevice : IDevice
    {
        public static readonly Guid ServiceId = 0xFFF0.UuidFromPartial();
        readonly BleService service;
        internal global::Elm327.Elm327Link Link;
        internal int Mtu = 23;

        public BleDevice() => service = new BleService(this);
        public Guid Id { get; } = Guid.Parse("00000000-0000-0000-0000-8cde52a0b1e7");
        public string Name => "OBDBLE";
        public int Rssi => -60;
        public object NativeDevice => this;
        public DeviceState State => Link != null ? DeviceState.Connected : DeviceState.Disconnected;

        internal void Open() { if (Link == null) Link = global::Elm327.Elm327Server.Connect(); }
        internal void Close() { Link = null; Mtu = 23; }

        public Task<IReadOnlyList<IService>> GetServicesAsync(CancellationToken cancellationToken = default)
            => Task.FromResult<IReadOnlyList<IService>>(Link == null ? new IService[0] : new IService[] { service });
        public Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default)
            => Task.FromResult<IService>(Link != null && id == ServiceId ? service : null);
        public Task<bool> UpdateRssiAsync() => Task.FromResult(Link != null);
        // The adapter accepts up to 512 bytes a packet.
        public Task<int> RequestMtuAsync(int requestValue) => Task.FromResult(Mtu = Math.Max(23, Math.Min(512, requestValue)));
        public void Dispose() => Close();
    }

    class BleService : IService
    {
        readonly ICharacteristic[] characteristics;
        public BleService(BleDevice device)
        {
            Device = device;
            var notify = new BleCharacteristic(this, 0xFFF1, CharacteristicPropertyType.Read | CharacteristicPropertyType.Notify, null);
            characteristics = new ICharacteristic[] { notify, new BleCharacteristic(this, 0xFFF2, CharacteristicPropertyType.Write | CharacteristicPropertyType.WriteWithoutResponse, notify) };
        }
        public Guid Id => BleDevice.ServiceId;
        public string Name => "OBD serial";
        public bool IsPrimary => true;
        public IDevice Device { get; }
        public Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync() => Task.FromResult<IReadOnlyList<ICharacteristic>>(characteristics);
        public Task<ICharacteristic> GetCharacteristicAsync(Guid id) => Task.FromResult(characteristics.FirstOrDefault(c => c.Id == id));
        public void Dispose() { }
    }

    class BleCharacteristic : ICharacteristic
    {
        static readonly object wire = new object();
        readonly BleCharacteristic answers;
        bool notifying;

        public BleCharacteristic(BleService service, int uuid, CharacteristicPropertyType properties, BleCharacteristic answers)
        { Service = service; Id = uuid.UuidFromPartial(); Properties = properties; this.answers = answers; }

        public Guid Id { get; }
        public string Uuid => Id.ToString();
        public string Name => Id.PartialFromUuid();
        public byte[] Value { get; private set; } = new byte[0];
        public string StringValue => Encoding.UTF8.GetString(Value);
        public CharacteristicPropertyType Properties { get; }
        public CharacteristicWriteType WriteType { get; set; }
        public bool CanRead => Properties.HasFlag(CharacteristicPropertyType.Read);
        public bool CanWrite => (Properties & (CharacteristicPropertyType.Write | CharacteristicPropertyType.WriteWithoutResponse)) != 0;
        public bool CanUpdate => Properties.HasFlag(CharacteristicPropertyType.Notify);
        public IService Service { get; }
        public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

        BleDevice Dev => (BleDevice)Service.Device;

        public Task<byte[]> ReadAsync(CancellationToken cancellationToken = default)
        {
            if (!CanRead) throw new CharacteristicReadException("Characteristic does not support read");
            return Task.FromResult(Value);
        }

        // Bytes written to FFF2 go to the adapter; its answer comes back on FFF1 as notifications of at most MTU-3 bytes.
        public Task<bool> WriteAsync(byte[] data, CancellationToken cancellationToken = default)
        {
            var link = Dev.Link;
            // Returns false when the characteristic cannot write, whereas Plugin.BLE throws
            // InvalidOperationException; a write while disconnected also gives false.
            if (!CanWrite || link == null) return Task.FromResult(false);
            return Task.Run(() =>
            {
                lock (wire)
                {
                    Value = data;
                    var reply = link.Send(data) ?? new byte[0];
                    int chunk = Dev.Mtu - 3;
                    for (int i = 0; i < reply.Length; i += chunk)
                        answers.Notify(reply.Skip(i).Take(chunk).ToArray());
                }
                return true;
            });
        }

        void Notify(byte[] data)
        {
            Value = data;
            if (notifying) ValueUpdated?.Invoke(this, new CharacteristicUpdatedEventArgs(this));
        }

        /// <summary>
        /// On a characteristic without Notify this silently leaves updates off, whereas Plugin.BLE
        /// throws InvalidOperationException.
        /// </summary>
        public Task StartUpdatesAsync(CancellationToken cancellationToken = default) { notifying = CanUpdate; return Task.CompletedTask; }
        public Task StopUpdatesAsync(CancellationToken cancellationToken = default) { notifying = false; return Task.CompletedTask; }
    }
}
