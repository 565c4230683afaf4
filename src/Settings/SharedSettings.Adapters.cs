using System.Linq;
using CaltaZo.OBD2.Bluetooth;

namespace CaltaZo.Settings
{
	/// <summary>The adapters the device selector pages remember and the one chosen.</summary>
	public partial class SharedSettings
	{
		/// <summary>The remembered Bluetooth adapters, else the phone's paired ones.</summary>
		public SettingsDevice[] LastKnownBTDevices
		{
			get { var saved = Get(nameof(LastKnownBTDevices), new SettingsDevice[0]); return saved.Length > 0 ? saved : ELMComm.PairedDevices; }
			set => SettingsChanged(nameof(LastKnownBTDevices), value);
		}

		/// <summary>The last chosen Bluetooth adapter; it goes first in the remembered ones and its address is kept.</summary>
		public SettingsDevice LastKnownBTDevice
		{
			get => LastKnownBTDevices.FirstOrDefault();
			set { LastKnownBTDevices = new[] { value }.Concat(LastKnownBTDevices.Where(d => !d.Equals(value))).ToArray(); LastBTMACAddress = value?.Mac; }
		}

		/// <summary>The remembered BLE adapters, else the ones a scan finds.</summary>
		public SettingsDevice[] LastKnownBTLEDevices
		{
			get { var saved = Get(nameof(LastKnownBTLEDevices), new SettingsDevice[0]); return saved.Length > 0 ? saved : BTLEComm.DiscoveredDevices.ToArray(); }
			set => SettingsChanged(nameof(LastKnownBTLEDevices), value);
		}

		public SettingsDevice LastKnownBTLEDevice
		{
			get => LastKnownBTLEDevices.FirstOrDefault();
			set => LastKnownBTLEDevices = new[] { value }.Concat(LastKnownBTLEDevices.Where(d => !d.Equals(value))).ToArray();
		}

		bool? _WasSpeedCorrectionFactorAutomaticallyCalibrated;
		/// <summary>Whether the speed correction factor came from the GPS calibration rather than from the user.</summary>
		public bool WasSpeedCorrectionFactorAutomaticallyCalibrated
		{
			get => Get(ref _WasSpeedCorrectionFactorAutomaticallyCalibrated, nameof(WasSpeedCorrectionFactorAutomaticallyCalibrated), false);
			set => SettingsChanged(nameof(WasSpeedCorrectionFactorAutomaticallyCalibrated), value);
		}

		/// <summary>The vehicle profile in use.</summary>
		public ProfilesV2.OBDReaderProfileV2 ApplicationProfile => ProfilesV2.Profiles.Current.SelectedProfileV2;

		/// <summary>The adapter in use.</summary>
		internal static OBD2.OBD2Adapter _elmAdapter => OBD2.OBD2Adapter.Instance;

		public string LastBTMACAddress { get => BTDeviceID; set => BTDeviceID = value; }

		/// <summary>The adapter of the current connection type: the Bluetooth device's name or the BLE device's id.</summary>
		public string OBD2AdapterAddress
		{
			get => ConnectionType == ConnectionTypes.BluetoothLE ? BTLEDeviceID : BTDeviceName;
			set { if (ConnectionType == ConnectionTypes.BluetoothLE) BTLEDeviceID = value; else BTDeviceName = value; }
		}
	}
}
