using Syncfusion.Licensing;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Linq;
using Xamarin.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;
using CaltaZo.Localization;
using CaltaZo.ViewModels;
using CaltaZo.Dashboard;
using CaltaZo.ProfilesV2;
using CaltaZo.AppDataHolder;
using System.Diagnostics;

namespace CaltaZo.Settings
{
	public partial class SharedSettings : INotifyPropertyChanged
	{
		#region singleton instance

		static SharedSettings _Current = null;
		public static SharedSettings Current
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				if (_Current == null)
				{
					_Current = new SharedSettings();
				}

				return _Current;
			}
		}
		#endregion

		#region SPEEDCALIBRATION TASK - CHECK IF SHOULD RUN IN BACKGROUND
		void RunSpeedCalibrationTask()
		{
			Task.Factory.StartNew(() =>
			{
				if (CaltaZo.Dashboard.AccelerationTimeTestPage.TestState == CaltaZo.Dashboard.AccelerationTimeTestPage.TestStates.Start_Listening)
				{
					return;
				}

				//do not check for long time
				var minTimeBetweenChecks = TimeSpan.FromMinutes(3);
				if ((DateTime.Now - CaltaZo.Dashboard.GPSTestPage.LastTimeCalibrationTaskInitiated) < minTimeBetweenChecks)
				{
					return;
				}

				CaltaZo.Dashboard.GPSTestPage.LastTimeCalibrationTaskInitiated = DateTime.Now;

				if (ShowGPSSpeedCalibrationSelector)
				{
					NavigationPages.OpenAccelerationSpeedTimeTestPageFromBackgroundTask();
					SpeedCalibrationTaskPending = false;
				}
				else
				{
					SpeedCalibrationTaskPending = true;
				}
			});
		}
		#endregion

		#region NOTIFYPROPERTYCHANGED CONFIG
		PropertyChangedEventHandler propertyChanged;

		//Call if property value was changed
		protected virtual void NotifyPropertyChanged(string PropertyName)
		{
			propertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { propertyChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { propertyChanged -= value; }
		}
		#endregion

		#region private properties
		bool flushLog = false;
		#endregion

		#region JSON  PROPERTIES
		#region PRIVATE MEMBERS
		public SharedSettings()
		{
			AppSettings = new SettingsV2();
		}

		//Always call when launch application and all necessary parameters loaded
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void Reload()
		{
			try
			{
				Current.AutoInit();
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Autoinit fail! " + ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void ResetCarSettingsToDefault()
		{
			Current.ResetCarSettings();
		}
		#endregion

		#region SYSTEM PARAMETERS
		[JsonIgnore]
		public AppDataHolder.SettingsV2 AppSettings;

		//Whether settings were migrated to V2
		bool? _MigratedToSettingsV2 = null;
		[JsonIgnore]
		public bool MigratedToSettingsV2
		{
			get => Get(ref _MigratedToSettingsV2, nameof(MigratedToSettingsV2), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(MigratedToSettingsV2), value);
			}
		}

		DateTime? _LicenseFinishDate = null;
		[JsonIgnore]
		public DateTime LicenseFinishDate
		{
			get => Get(ref _LicenseFinishDate, nameof(LicenseFinishDate), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LicenseFinishDate), value);
			}
		}

		[JsonIgnore]
		public const int FPGC_LIMIT = 15;

		[JsonIgnore]
		public const int CODING_LIMIT = 3;

		//Show license when trial will expire
		bool? _ShowWhenTrialExpires = null;
		[JsonIgnore]
		public bool ShowWhenTrialExpires
		{
			get => Get(ref _ShowWhenTrialExpires, nameof(ShowWhenTrialExpires), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ShowWhenTrialExpires), value);
			}
		}

		//How much times user extended license. Used for displaying prices based on left days
		int? _TrialExtentions = null;
		[JsonIgnore]
		public int TrialExtentions
		{
			get => Get(ref _TrialExtentions, nameof(TrialExtentions), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(TrialExtentions), value);
			}
		}

		//Should display manage subscriptions button or not
		[JsonIgnore]
		public bool ManageSubscriptionsVisible
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				if (SharedSettings.Current.AppSettings.BhW < 5)
				{
					return true;
				}

				if (SharedSettings.Current.NoAdsPurchaseState == AppLicense.PurchaseStates.Valid)
				{
					return true;
				}

				if (SharedSettings.Current._AdsProductPurchased == true && SharedSettings.Current._PurchaseProductId == "car_scanner_no_ads")
				{
					return true;
				}

				return false;
			}
		}

		//ads product purchased
		bool? _AdsProductPurchased = null;
		[JsonIgnore]
		public bool AdsProductPurchased
		{
			get => Get(ref _AdsProductPurchased, nameof(AdsProductPurchased), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AdsProductPurchased), value);
			}
		}

		//Free period finish time (time when user should get trial version of application)
		long? _FreePeriodFinishTime = null;
		[JsonIgnore]
		public long FreePeriodFinishTime
		{
			get => Get(ref _FreePeriodFinishTime, nameof(FreePeriodFinishTime), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FreePeriodFinishTime), value);
			}
		}

		//Whether user agreed to send statistics
		bool? _SendStatistics = null;
		[Backupable]
		[JsonIgnore]
		public bool SendStatistics
		{
			get => Get(ref _SendStatistics, nameof(SendStatistics), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SendStatistics), value);
			}
		}

		//Version for which user was asked to update
		string _AskedForUpdateToVersion = null;
		[JsonIgnore]
		public string AskedForUpdateToVersion
		{
			get => Get(ref _AskedForUpdateToVersion, nameof(AskedForUpdateToVersion), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AskedForUpdateToVersion), value);
			}
		}

		//Version of application which user should install
		string _LatestVersion = null;
		[JsonIgnore]
		public string LatestVersion
		{
			get => Get(ref _LatestVersion, nameof(LatestVersion), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LatestVersion), value);
			}
		}

		//Minimal version for which profiles are updated
		string _MinVersion = null;
		public string MinVersion
		{
			get => Get(ref _MinVersion, nameof(MinVersion), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(MinVersion), value);
			}
		}

		//Available version that you can update via play store
		string _AvailableVersion = null;
		public string AvailableVersion
		{
			get => Get(ref _AvailableVersion, nameof(AvailableVersion), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AvailableVersion), value);
			}
		}

		//Whether user was asked for gdpr agreement
		bool? _GDPR_Asked = null;
		bool? _GDPR_ShowPersonalyzed = null;
		[Backupable]
		[JsonIgnore]
		public bool GDPR_ShowPersonalyzed
		{
			get => Get(ref _GDPR_ShowPersonalyzed, nameof(GDPR_ShowPersonalyzed), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(GDPR_ShowPersonalyzed), value);
			}
		}

		//Hold last app exception
		string _LastException = null;
		[JsonIgnore]
		public string LastException
		{
			get => Get(ref _LastException, nameof(LastException), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LastException), value);
			}
		}

		[JsonIgnore]
		//Need to commit all settings changes to file
		public bool FlushLog
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (value == true)
				{
					Save();
				}
			}
		}
		#endregion

		#region EXPERIMENTAL
		bool? _UseGPS = null;
		[Backupable]
		public bool UseGPS
		{
			get => Get(ref _UseGPS, nameof(UseGPS), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseGPS), value);
			}
		}

		bool? _UseGPSForFuelConsumption = null;
		[Backupable]
		public bool UseGPSForFuelConsumption
		{
			get => Get(ref _UseGPSForFuelConsumption, nameof(UseGPSForFuelConsumption), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseGPSForFuelConsumption), value);
			}
		}

		bool? _ShowExperimental = null;
		[Backupable]
		[JsonIgnore]
		public bool ShowExperimental
		{
			get => Get(ref _ShowExperimental, nameof(ShowExperimental), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ShowExperimental), value);
			}
		}
		#endregion

		#region GOOGLE PLAY BILLING
		//Cached purchase token (for deciding whether we should check purchase with google play or skip it, and for checking purchase validity)
		string _PurchaseToken = null;
		[JsonIgnore]
		public string PurchaseToken
		{
			get => Get(ref _PurchaseToken, nameof(PurchaseToken), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PurchaseToken), value);
			}
		}

		//Cached purchase product id (for deciding whether we should check purchase with google play or skip it, and for checking purchase validity)
		string _PurchaseProductId = null;
		[JsonIgnore]
		public string PurchaseProductId
		{
			get => Get(ref _PurchaseProductId, nameof(PurchaseProductId), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PurchaseProductId), value);
			}
		}

		//Cached purchase order id (for deciding whether we should check purchase with google play or skip it, and for checking purchase validity)
		string _PurchaseOrderId = null;
		[JsonIgnore]
		public string PurchaseOrderId
		{
			get => Get(ref _PurchaseOrderId, nameof(PurchaseOrderId), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PurchaseOrderId), value);
			}
		}

		//Whether to force update if null
		bool? _PurchaseDebug = null;
		[JsonIgnore]
		public bool PurchaseDebug
		{
			get => Get(ref _PurchaseDebug, nameof(PurchaseDebug), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PurchaseDebug), value);
			}
		}
		#endregion

		#region ASK FOR REVIEW
		//Whether user asked to send review about app
		bool? _ReviewReceived = null;
		[JsonIgnore]
		public bool IsTrialExpired
		{
			get => Get<bool>(nameof(IsTrialExpired), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(IsTrialExpired), value);
			}
		}

		[JsonIgnore]
		public bool ReviewReceived
		{
			get => Get(ref _ReviewReceived, nameof(ReviewReceived), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ReviewReceived), value);
			}
		}

		//Ask user for review when he got several successfull connections
		int? _AskForReviewGoodConnections = null;
		[JsonIgnore]
		public int AskForReviewGoodConnections
		{
			get => Get(ref _AskForReviewGoodConnections, nameof(AskForReviewGoodConnections), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AskForReviewGoodConnections), value);
			}
		}
		#endregion

		#region CUSTOM PIDS
		/// <summary>
		/// Profile changes and custom PIDs
		/// </summary>
		
		//Holds profile PIDs (base or overwritted values, can be changed by user)
		public string ProfilePIDsCollection
		{
			get => Get<string>(nameof(ProfilePIDsCollection), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var knownPids = Profiles.Current.SelectedProfileV2 != null ? Profiles.Current.SelectedProfileV2.PIDs : ProfilesOld.Current.SelectedProfile.PIDCollection;
				SettingsChanged(nameof(ProfilePIDsCollection), value, knownPids, (SettingsService, id) =>
				{
					var knownPids = Profiles.Current.SelectedProfileV2 != null ? Profiles.Current.SelectedProfileV2.PIDs : ProfilesOld.Current.SelectedProfile.PIDCollection;
					var pid = knownPids[id] as PID;
					((SettingsV2)SettingsService).Profile.PIDs[id] = $"{pid.Id}><{pid.Name}><{pid.IncreaseValue}><{pid.OffsetValue}><{pid.Unit}><{pid.Mode}><{(pid.EquationType == EquationTypes.MathParser ? "*" : "")}{pid.Equation}><{String.Join(",", pid.EquationReplace)}><{pid.MinValue}><{pid.MaxValue}><{pid.AlertValue}><{pid.HexadecimalResult}><{pid.SPRSupported}><{String.Join(";", pid.IBHInputs)}>";
				});
			}
		}

		string EncryptedProfilePIDsCollection
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var knownPids = Profiles.Current.SelectedProfileV2 != null ? Profiles.Current.SelectedProfileV2.PIDs : ProfilesOld.Current.SelectedProfile.PIDCollection;
				SettingsChanged(nameof(EncryptedProfilePIDsCollection), value, knownPids, (SettingsService, id) =>
				{
					var knownPids = Profiles.Current.SelectedProfileV2 != null ? Profiles.Current.SelectedProfileV2.PIDs : ProfilesOld.Current.SelectedProfile.PIDCollection;
					var pid = knownPids[id] as PID;
					((SettingsV2)SettingsService).Profile.PIDs[id] = $"{pid.Id}><{pid.Name}><{pid.IncreaseValue}><{pid.OffsetValue}><{pid.Unit}><{pid.Mode}><{(pid.EquationType == EquationTypes.MathParser ? "*" : "")}{pid.Equation}><{String.Join(",", pid.EquationReplace)}><{pid.MinValue}><{pid.MaxValue}><{pid.AlertValue}><{pid.HexadecimalResult}><{pid.SPRSupported}><{String.Join(";", pid.IBHInputs)}>";
				});
			}
		}
		
		//Which profile PIDs are disabled
		public string DisabledProfilePIDsCollection
		{
			get => Get<string>(nameof(DisabledProfilePIDsCollection), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var knownPids = Profiles.Current.SelectedProfileV2 != null ? Profiles.Current.SelectedProfileV2.PIDs : ProfilesOld.Current.SelectedProfile.PIDCollection;
				SettingsChanged(nameof(DisabledProfilePIDsCollection), value, knownPids, (SettingsService, id) =>
				{
					if (((SettingsV2)SettingsService).Profile.DisabledPIDs.Contains(id))
					{
						return;
					}
					((SettingsV2)SettingsService).Profile.DisabledPIDs.Add(id);
				});
			}
		}

		//Holds custom PIDs
		public string CustomPIDsCollection
		{
			get => Get<string>(nameof(CustomPIDsCollection), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var knownPids = Profiles.Current.CustomPIDs;
				SettingsChanged(nameof(CustomPIDsCollection), value, knownPids, (SettingsService, id) =>
				{
					var knownPids = Profiles.Current.CustomPIDs;
					var pid = knownPids[id];
					((SettingsV2)SettingsService).Profile.PIDs[id] = $"{pid.Id}><{pid.Name}><{pid.IncreaseValue}><{pid.OffsetValue}><{pid.Unit}><{pid.Mode}><{(pid.EquationType == EquationTypes.MathParser ? "*" : "")}{pid.Equation}><{String.Join(",", pid.EquationReplace)}><{pid.MinValue}><{pid.MaxValue}><{pid.AlertValue}><{pid.HexadecimalResult}>";
				});

			}
		}

		//last pid id, should not be decreased
		int? _CustomPidLastId = null;
		[JsonIgnore]
		[Backupable]
		public int CustomPidLastId
		{
			get => Get(ref _CustomPidLastId, nameof(CustomPidLastId), 256);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if ((value < 0 && value > -10000) || (value > 255 && value < 10000))
				{
					SettingsChanged(nameof(CustomPidLastId), value);
				}
			}
		}
		#endregion

		#region SPEED TEST
		//Used to keep speed test history
		string _SpeedTestDB = null;
		[JsonIgnore]
		[Backupable]
		public string SpeedTestDB
		{
			get => Get(ref _SpeedTestDB, nameof(SpeedTestDB), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SpeedTestDB), value);
			}
		}
		#endregion

		#region LAUNCH SYSTEM
		//After how many ms stop read data cycle if no data received
		int? _NoDataLimit = null;
		public int NoDataLimit
		{
			get => Get(ref _NoDataLimit, nameof(NoDataLimit), 10000);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(NoDataLimit), value);
			}
		}

		//If connection failed, how much ms should we wait before retry connection
		int? _DelayBeforeReconnect = null;
		public int DelayBeforeReconnect
		{
			get => Get(ref _DelayBeforeReconnect, nameof(DelayBeforeReconnect), 3000);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DelayBeforeReconnect), value);
			}
		}

		//If CAN optimizations fails, should we disable them
		bool? _DisableOptimizationIfItFails = null;
		[Backupable]
		public bool DisableOptimizationIfItFails
		{
			get => Get(ref _DisableOptimizationIfItFails, nameof(DisableOptimizationIfItFails), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DisableOptimizationIfItFails), value);
			}
		}

		//Which profile should be loaded on start
		string _SelectedProfileV2Name = null;
		[Backupable]
		public string SelectedProfileV2Name
		{
			get => Get(ref _SelectedProfileV2Name, nameof(SelectedProfileV2Name), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SelectedProfileV2Name), value);
			}
		}

		//Selected brand (if empty - generic is selected)
		string _SelectedBrand = null;
		[Backupable]
		public string SelectedBrand
		{
			get => Get(ref _SelectedBrand, nameof(SelectedBrand), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SelectedBrand), value);
			}
		}

		//Brand for which DTC will be read and displayed
		string _BrandForDTC = null;
		public string BrandForDTC
		{
			get => Get(ref _BrandForDTC, nameof(BrandForDTC), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BrandForDTC), value);
			}
		}

		//Returns shown brand and profile. Used to form new file name for exporting log
		//format "^Brand^Profile^"
		[JsonIgnore]
		public string BrandAndProfile
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				var profileName = (SettingsV2.Current.SelectedProfileV2Name == SettingsV2.DefaultProfileV2Name) ? DefaultProfileV2.DefaultName : SettingsV2.Current.SelectedProfileV2Name;
				var brand = SettingsV2.Current.SelectedBrand ?? SettingsV2.DefaultEmptyBrand;
				return $"^{brand }^{profileName}^";
			}
		}

		//Credentials can be added to profiles without credentials (in order to update profile for everyone). This field can be used to specify alias 
		//for new credentials (user will be able to extract extended pass from it)
		string _ProfileUpdateAlias = null;
		[Backupable]
		public string ProfileUpdateAlias
		{
			get => Get(ref _ProfileUpdateAlias, nameof(ProfileUpdateAlias), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ProfileUpdateAlias), value);
			}
		}

		//Whether check is ELM while connecting or not
		bool? _CheckIsELMWhenConnecting = null;
		[Backupable]
		public bool CheckIsELMWhenConnecting
		{
			get => Get(ref _CheckIsELMWhenConnecting, nameof(CheckIsELMWhenConnecting), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CheckIsELMWhenConnecting), value);
			}
		}

		//bind wifi socket to wifi network or use default
		bool? _BindSocketToWiFiNetwork = null;
		[Backupable]
		public bool BindSocketToWiFiNetwork
		{
			get => Get(ref _BindSocketToWiFiNetwork, nameof(BindSocketToWiFiNetwork), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BindSocketToWiFiNetwork), value);
			}
		}

		//use first wifi network receive reply or binded - allows to prevent conenction lost on some devices
		bool? _BindSocketToFirstWiFiNetwork = null;
		[Backupable]
		public bool BindSocketToFirstWiFiNetwork
		{
			get => Get(ref _BindSocketToFirstWiFiNetwork, nameof(BindSocketToFirstWiFiNetwork), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BindSocketToFirstWiFiNetwork), value);
			}
		}

		//DO not show hint that bluetooth is turned off
		bool? _TurnOffBluetoothIfWasTurnedOn = null;
		public bool TurnOffBluetoothIfWasTurnedOn
		{
			get => Get(ref _TurnOffBluetoothIfWasTurnedOn, nameof(TurnOffBluetoothIfWasTurnedOn), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(TurnOffBluetoothIfWasTurnedOn), value);
			}
		}

		AndroidWiFiConnectionModes? _AndroidWiFiMode = null;
		public AndroidWiFiConnectionModes AndroidWiFiMode
		{
			get => Get(ref _AndroidWiFiMode, nameof(AndroidWiFiMode), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AndroidWiFiMode), value);
			}
		}

		bool? _CheckBluetoothTurnedOn = null;
		[Backupable]
		public bool CheckBluetoothTurnedOn
		{
			get => Get(ref _CheckBluetoothTurnedOn, nameof(CheckBluetoothTurnedOn), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CheckBluetoothTurnedOn), value);
			}
		}

		//whether we need to request ECU Name or not (usefull to disable on MIL4OD, unsupported ECU response and other products doesn`t return that ID)
		bool? _RequestECUInfo = null;
		[Backupable]
		public bool RequestECUInfo
		{
			get => Get(ref _RequestECUInfo, nameof(RequestECUInfo), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(RequestECUInfo), value);
			}
		}

		bool? _DroidTryTurnOnBluetooth = null;
		[Backupable]
		public bool DroidTryTurnOnBluetooth
		{
			get => Get(ref _DroidTryTurnOnBluetooth, nameof(DroidTryTurnOnBluetooth), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DroidTryTurnOnBluetooth), value);
			}
		}

		//whether AskForBluetoothPermissions - needed or deactivated
		bool? _DroidAskForBluetoothPermissions = null;
		[Backupable]
		public bool DroidAskForBluetoothPermissions
		{
			get => Get(ref _DroidAskForBluetoothPermissions, nameof(DroidAskForBluetoothPermissions), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DroidAskForBluetoothPermissions), value);
			}
		}

		//whether launch background service or not
		bool? _AndroidStartBackgroundService = null;
		[JsonIgnore]
		public bool AndroidStartBackgroundService
		{
			get => Get(ref _AndroidStartBackgroundService, nameof(AndroidStartBackgroundService), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AndroidStartBackgroundService), value);
			}
		}

		//whether show connection status in status bar while car scanner app is minimized
		bool? _DroidDisplayConnectionStatusInStatusBar = null;
		public bool DroidDisplayConnectionStatusInStatusBar
		{
			get => Get(ref _DroidDisplayConnectionStatusInStatusBar, nameof(DroidDisplayConnectionStatusInStatusBar), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DroidDisplayConnectionStatusInStatusBar), value);
			}
		}

		//Whether we should add standard boot elements or not. Standard boot elements: ATZ -> ATE0 -> ATL0 -> ATIGN -> ATI -> ATRV -> ATDP
		//Used in KWP sessions. ECU should have reboot option in order to sent all commands
		bool? _SendDefaultFunctionalHeader = null;
		[Backupable]
		public bool SendDefaultFunctionalHeader
		{
			get => Get(ref _SendDefaultFunctionalHeader, nameof(SendDefaultFunctionalHeader), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SendDefaultFunctionalHeader), value);
			}
		}

		int? _AndroidBluetoothConnectionMethod = null;
		[JsonIgnore]
		public int AndroidBluetoothConnectionMethod
		{
			get => Get(ref _AndroidBluetoothConnectionMethod, nameof(AndroidBluetoothConnectionMethod), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AndroidBluetoothConnectionMethod), value);
			}
		}

		//Whether any delay should be inserted while initing elm327
		bool? _NoDelayELM327Init = null;
		[JsonIgnore]
		[Backupable]
		public bool NoDelayELM327Init
		{
			get => Get(ref _NoDelayELM327Init, nameof(NoDelayELM327Init), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(NoDelayELM327Init), value);
			}
		}

		//Whether use mode 21 (default toyota 210100 for party mode)
		bool? _ToyotaJDMMode21 = null;
		public bool ToyotaJDMMode21
		{
			get => Get(ref _ToyotaJDMMode21, nameof(ToyotaJDMMode21), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ToyotaJDMMode21), value);
			}
		}

		//Whether use daihatsu k-line adapter
		bool? _DaihatsuKLine = null;
		[Backupable]
		public bool DaihatsuKLine
		{
			get => Get(ref _DaihatsuKLine, nameof(DaihatsuKLine), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DaihatsuKLine), value);
			}
		}

		//Store android BT Device ID
		string _BTDeviceID = null;
		public string BTDeviceID
		{
			get => Get(ref _BTDeviceID, nameof(BTDeviceID), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BTDeviceID), value);
			}
		}

		//Store android BT Device name
		string _BTDeviceName = null;
		public string BTDeviceName
		{
			get => Get(ref _BTDeviceName, nameof(BTDeviceName), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BTDeviceName), value);
			}
		}
		#endregion

		#region CAN BUS OPTIMIZATIONS
		int? _OptimizedRequestStuckCounter = null;
		[JsonIgnore]
		public int OptimizedRequestStuckCounter
		{
			get => Get(ref _OptimizedRequestStuckCounter, nameof(OptimizedRequestStuckCounter), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(OptimizedRequestStuckCounter), value);
			}
		}

		//CAN optimizations might be not used by many application users, show warning only one time
		bool? _CANOptimizationWarningShowed = null;
		[JsonIgnore]
		public bool CANOptimizationWarningShowed
		{
			get => Get(ref _CANOptimizationWarningShowed, nameof(CANOptimizationWarningShowed), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CANOptimizationWarningShowed), value);
			}
		}

		//PIDs per request
		int? _CANOptimizeMode22MaxInRequest = null;
		int? _CANOptimizeMaxInRequest = null;
		[Backupable]
		public int CANOptimizeMaxInRequest
		{
			get => Get(ref _CANOptimizeMaxInRequest, nameof(CANOptimizeMaxInRequest), 6);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CANOptimizeMaxInRequest), value);
			}
		}

		//PIDs per request
		public int CANOptimizeMode22MaxInRequest
		{
			get => Get(ref _CANOptimizeMode22MaxInRequest, nameof(CANOptimizeMode22MaxInRequest), 6);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CANOptimizeMode22MaxInRequest), value);
			}
		}

		//Whether use CAN optimizations or not
		bool? _CANOptimizeRequests = null;
		[Backupable]
		public bool CANOptimizeRequests
		{
			get => Get(ref _CANOptimizeRequests, nameof(CANOptimizeRequests), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CANOptimizeRequests), value);
			}
		}

		//Whether to try optimized mode 22 based on preconfigured PID len or not
		bool? _CANOptimizeMode22 = null;
		public bool CANOptimizeMode22
		{
			get => Get(ref _CANOptimizeMode22, nameof(CANOptimizeMode22), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CANOptimizeMode22), value);
			}
		}

		//Whether to try optimized mode 22 by testing PIDs and storing data len
		bool? _CANOptimizeMode22SelfLearningMode = null;
		public bool CANOptimizeMode22SelfLearningMode
		{
			get => Get(ref _CANOptimizeMode22SelfLearningMode, nameof(CANOptimizeMode22SelfLearningMode), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CANOptimizeMode22SelfLearningMode), value);
			}
		}

		//Used only when optimization mode 22 enabled to store PIDs length
		public string CANOptimizeMode22DataLengthDictionary
		{
			get => Get<string>(nameof(CANOptimizeMode22DataLengthDictionary), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CANOptimizeMode22DataLengthDictionary), value);
			}
		}

		//Option was added in 1.8.0b2x (used in order to check PIDs in profiles and no limit of 8 pids per request. It has to be disabled if you scanned sensors for every profile separately
		bool? _ShouldCheckProfilePIDs = null;
		[Backupable]
		public bool ShouldCheckProfilePIDs
		{
			get => Get(ref _ShouldCheckProfilePIDs, nameof(ShouldCheckProfilePIDs), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ShouldCheckProfilePIDs), value);
			}
		}

		//Should application use test for PID support in order to scan supported PIDs (do not use flags) - better to use for MBStar only, on other ELMs might lead to crashes
		bool? _PerformSensorsScanByTesting = null;
		[Backupable]
		public bool PerformSensorsScanByTesting
		{
			get => Get(ref _PerformSensorsScanByTesting, nameof(PerformSensorsScanByTesting), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PerformSensorsScanByTesting), value);
			}
		}
		#endregion

		#region BLUETOOTH LE
		//BluetoothLE device id
		string _BTLEDeviceID = null;
		public string BTLEDeviceID
		{
			get => Get(ref _BTLEDeviceID, nameof(BTLEDeviceID), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BTLEDeviceID), value);
			}
		}

		//BluetoothLE device name
		string _BTLEDeviceName = null;
		public string BTLEDeviceName
		{
			get => Get(ref _BTLEDeviceName, nameof(BTLEDeviceName), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BTLEDeviceName), value);
			}
		}

		//BluetoothLE serivce id
		string _BTLEServiceID = null;
		public string BTLEServiceID
		{
			get => Get(ref _BTLEServiceID, nameof(BTLEServiceID), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BTLEServiceID), value);
			}
		}

		//BluetoothLE characteristic id output
		string _BTLEOutputID = null;
		public string BTLEOutputID
		{
			get => Get(ref _BTLEOutputID, nameof(BTLEOutputID), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BTLEOutputID), value);
			}
		}

		//BluetoothLE characteristic id input
		string _BTLEInputID = null;
		public string BTLEInputID
		{
			get => Get(ref _BTLEInputID, nameof(BTLEInputID), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BTLEInputID), value);
			}
		}
		#endregion

		#region GENERAL SETTINGS
		ConnectionTypes? _ConnectionType = null;
		public ConnectionTypes ConnectionType
		{
			get => Get(ref _ConnectionType, nameof(ConnectionType), ConnectionTypes.WiFi);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ConnectionType), value);
			}
		}

		//Whether we tried to connect. If not, we will ask via dialog. If Yes - we will connect in silent mode
		bool? _FirstConnectionAttempted = null;
		[JsonIgnore]
		[Backupable]
		public bool FirstConnectionAttempted
		{
			get => Get(ref _FirstConnectionAttempted, nameof(FirstConnectionAttempted), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FirstConnectionAttempted), value);
			}
		}

		//Whether we will decode MUT2 responses or not
		bool? _DecodeMUT2Compatible = null;
		[Backupable]
		public bool DecodeMUT2Compatible
		{
			get => Get(ref _DecodeMUT2Compatible, nameof(DecodeMUT2Compatible), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DecodeMUT2Compatible), value);
			}
		}

		//How much successfull connections we have made during free period
		int? _FreePeriodGoodConnections = null;
		[JsonIgnore]
		public int FreePeriodGoodConnections
		{
			get => Get(ref _FreePeriodGoodConnections, nameof(FreePeriodGoodConnections), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FreePeriodGoodConnections), value);
			}
		}

		//How many verification codes have been sent in free period
		int? _CodingsCounter = null;
		[JsonIgnore]
		public int CodingsCounter
		{
			get => Get(ref _CodingsCounter, nameof(CodingsCounter), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CodingsCounter), value);
			}
		}

		//Launch dash or not
		bool? _OpenDashboardOnLaunch = null;
		[JsonIgnore]
		public bool OpenDashboardOnLaunch
		{
			get => Get(ref _OpenDashboardOnLaunch, nameof(OpenDashboardOnLaunch), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(OpenDashboardOnLaunch), value);
			}
		}

		//Whether connect when application launches or not
		bool? _ConnectOnLaunch = null;
		[JsonIgnore]
		public bool ConnectOnLaunch
		{
			get => Get(ref _ConnectOnLaunch, nameof(ConnectOnLaunch), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ConnectOnLaunch), value);
			}
		}

		//Profile selected to display
		string _SelectedProfileName = null;
		public string SelectedProfileName
		{
			get => Get(ref _SelectedProfileName, nameof(SelectedProfileName), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SelectedProfileName), value);
			}
		}

		//Whether gracefully close connection on connect
		bool? _UseDefaultInit = null;
		public bool UseDefaultInit
		{
			get => Get(ref _UseDefaultInit, nameof(UseDefaultInit), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseDefaultInit), value);
			}
		}

		//Timeout in ms config
		int? _IOTimeout = null;
		[JsonIgnore]
		public int IOTimeout
		{
			get => Get(ref _IOTimeout, nameof(IOTimeout), 3000);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(IOTimeout), value);
			}
		}

		//whether we will use obd2 protocol for communication via local hotspot
		bool? _UseOBD2 = null;
		public bool UseOBD2
		{
			get => Get(ref _UseOBD2, nameof(UseOBD2), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseOBD2), value);
			}
		}

		//Functional CAN/15765 custom header (service 23 inside)
		string _DefaultFunctionalHeader = null;
		public string DefaultFunctionalHeader
		{
			get => Get(ref _DefaultFunctionalHeader, nameof(DefaultFunctionalHeader), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DefaultFunctionalHeader), value);
			}
		}

		//Send dalay in ms
		int? _SendDelay = null;
		[JsonIgnore]
		public int SendDelay
		{
			get => Get(ref _SendDelay, nameof(SendDelay), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SendDelay), value);
			}
		}

		//Custom tester present command
		string _TesterPresentCommand = null;
		public string TesterPresentCommand
		{
			get => Get(ref _TesterPresentCommand, nameof(TesterPresentCommand), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(TesterPresentCommand), value);
			}
		}

		//Whether ping will also be sent to ECU when ECU is detecting (VAG 0902)
		bool? _AlwaysPingECU = null;
		public bool AlwaysPingECU
		{
			get => Get(ref _AlwaysPingECU, nameof(AlwaysPingECU), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AlwaysPingECU), value);
			}
		}

		//Selected protocol, can be changed in Options when use 2016 eml327 which supports this option
		int? _ProtocolNumber = null;
		public int ProtocolNumber
		{
			get => Get(ref _ProtocolNumber, nameof(ProtocolNumber), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ProtocolNumber), value);
			}
		}

		//Custom init string
		string _CustomInitString = null;
		public string CustomInitString
		{
			get => Get(ref _CustomInitString, nameof(CustomInitString), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CustomInitString), value);
			}
		}

		//Which PID to try for detecting connection status
		string _DetectECUConnectionPID = null;
		public string DetectECUConnectionPID
		{
			get => Get(ref _DetectECUConnectionPID, nameof(DetectECUConnectionPID), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DetectECUConnectionPID), value);
			}
		}

		//Internal counter
		int? _ATSTIdx = null;
		public int ATSTIdx
		{
			get => Get(ref _ATSTIdx, nameof(ATSTIdx), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ATSTIdx), value);
			}
		}

		//Adaptive timings (activated on init)
		int? _AdaptiveTimings = null;
		public int AdaptiveTimings
		{
			get => Get(ref _AdaptiveTimings, nameof(AdaptiveTimings), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AdaptiveTimings), value);
			}
		}

		//Whether read DTC in service 04/02 or 0A
		DTCReadingMode? _DTCMode = null;
		public DTCReadingMode DTCMode
		{
			get => Get(ref _DTCMode, nameof(DTCMode), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DTCMode), value);
				//Update states
				FindELMPatternIdx();
			}
		}

		//WiFi server address
		string _WiFiServer = null;
		public string WiFiServer
		{
			get => Get(ref _WiFiServer, nameof(WiFiServer), OBDDataReader.DefaultWiFiServer);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(WiFiServer), value);
			}
		}

		//WiFi port
		string _WiFiPort = null;
		public string WiFiPort
		{
			get => Get(ref _WiFiPort, nameof(WiFiPort), OBDDataReader.DefaultWiFiPort.ToString());
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(WiFiPort), value);
			}
		}

		//Whether show warning that ELM is probably not ELM
		bool? _ShowBadELMWarning = null;
		[JsonIgnore]
		public bool ShowBadELMWarning
		{
			get => Get(ref _ShowBadELMWarning, nameof(ShowBadELMWarning), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ShowBadELMWarning), value);
			}
		}
		#endregion

		#region CALCULATION SETTINGS
		FuelConsumptionUnits? _FuelConsumptionUnit = null;
		[JsonIgnore]
		public FuelConsumptionUnits FuelConsumptionUnit
		{
			get => Get(ref _FuelConsumptionUnit, nameof(FuelConsumptionUnit), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelConsumptionUnit), value);
			}
		}

		//Use liters or us galons
		bool? _UseLitersForVolume = null;
		[JsonIgnore]
		public bool UseLitersForVolume
		{
			get => Get(ref _UseLitersForVolume, nameof(UseLitersForVolume), true);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseLitersForVolume), value);
			}
		}

		//Calc us galon selector visible or not
		[JsonIgnore]
		public bool ShowUSGallonSelector
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _FuelConsumptionUnit == CaltaZo.FuelConsumptionUnits.LiterPer100Kilometr;
			}
		}

		//Use L/100 or MPG as fuel consumption representaion
		bool? _UseL100ForFuel = null;
		[JsonIgnore]
		public bool UseL100ForFuel
		{
			get => Get(ref _UseL100ForFuel, nameof(UseL100ForFuel), true);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseL100ForFuel), value);
			}
		}

		//Use Hp (and old Swedish hk) for Watt Units
		bool? _UseHoursePower = null;
		[JsonIgnore]
		public bool UseHoursePower
		{
			get => Get(ref _UseHoursePower, nameof(UseHoursePower), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseHoursePower), value);
			}
		}

		//Use N/m or lb*ft
		bool? _UseNmForTorque = null;
		[JsonIgnore]
		public bool UseNmForTorque
		{
			get => Get(ref _UseNmForTorque, nameof(UseNmForTorque), true);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseNmForTorque), value);
			}
		}

		//Display acceleration in g or ms^2
		bool? _AccelerationUseG = null;
		[JsonIgnore]
		public bool AccelerationUseG
		{
			get => Get(ref _AccelerationUseG, nameof(AccelerationUseG), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AccelerationUseG), value);
			}
		}

		//Distancet units
		bool? _Use_km = null;
		[JsonIgnore]
		public bool Use_km
		{
			get => Get(ref _Use_km, nameof(Use_km), true);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(Use_km), value);
			}
		}

		//Pressure units
		bool? _Pressure_use_kpa = null;
		[JsonIgnore]
		public bool Pressure_use_kpa
		{
			get => Get(ref _Pressure_use_kpa, nameof(Pressure_use_kpa), true);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(Pressure_use_kpa), value);
			}
		}

		//Flow units
		bool? _Flow_use_grams_sec = null;
		[JsonIgnore]
		public bool Flow_use_grams_sec
		{
			get => Get(ref _Flow_use_grams_sec, nameof(Flow_use_grams_sec), true);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(Flow_use_grams_sec), value);
			}
		}

		//Temperature Units
		bool? _Use_celcium = null;
		[JsonIgnore]
		public bool Use_celcium
		{
			get => Get(ref _Use_celcium, nameof(Use_celcium), true);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(Use_celcium), value);
			}
		}

		//Volume units
		bool? _UseUSGallon = null;
		[JsonIgnore]
		public bool UseUSGallon
		{
			get => Get(ref _UseUSGallon, nameof(UseUSGallon), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseUSGallon), value);
				var volumeToText = value ? "Gallon" : "Liter";
				(AppResources.Get("VolumeUnitsKey") as DefaultBindingProvider.LazyBinding).textBinding.Text = volumeToText;
			}
		}

		//Whether to show extended settings for coding and service or not
		bool? _ShowCodingAndService = null;
		public bool ShowCodingAndService
		{
			get => Get(ref _ShowCodingAndService, nameof(ShowCodingAndService), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ShowCodingAndService), value);
			}
		}

		//How many items should left in acceleration test history
		int? _AccelerationItems = null;
		public int AccelerationItems
		{
			get => Get(ref _AccelerationItems, nameof(AccelerationItems), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AccelerationItems), value);
			}
		}

		//Whether use 2 bytes for speed pid decode or not
		bool? _SpeedPID2Bytes = null;
		public bool SpeedPID2Bytes
		{
			get => Get(ref _SpeedPID2Bytes, nameof(SpeedPID2Bytes), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SpeedPID2Bytes), value);
			}
		}

		//whether concat segmented responses or not
		bool? _KWPConcatResponseLines = null;
		public bool KWPConcatResponseLines
		{
			get => Get(ref _KWPConcatResponseLines, nameof(KWPConcatResponseLines), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(KWPConcatResponseLines), value);
			}
		}

		//Custom fuel consumption stoichiometric AFR
		double? _CustomFuelAF = null;
		public double CustomFuelAF
		{
			get => Get(ref _CustomFuelAF, nameof(CustomFuelAF), 14.7);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CustomFuelAF), value);
			}
		}

		//Custom fuel desity (gasoline is weighting less than diesel)
		double? _CustomFuelDensity = null;
		public double CustomFuelDensity
		{
			get => Get(ref _CustomFuelDensity, nameof(CustomFuelDensity), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CustomFuelDensity), value);
			}
		}

		//Filter wrong RPM values (clusters on many BMW sometimes reports usless values like 300-340)
		bool? _FilterRPM300 = null;
		public bool FilterRPM300
		{
			get => Get(ref _FilterRPM300, nameof(FilterRPM300), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FilterRPM300), value);
			}
		}

		//Speed adjust in percent
		double? _SpeedCorrectionFactor = null;
		public double SpeedCorrectionFactor
		{
			get => Get(ref _SpeedCorrectionFactor, nameof(SpeedCorrectionFactor), 100);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SpeedCorrectionFactor), value);
			}
		}

		//Whether we need to request pid or regardless of pid support
		bool? _IgnoreSupportedFlagForPIDs0166_0183 = null;
		public bool IgnoreSupportedFlagForPIDs0166_0183
		{
			get => Get(ref _IgnoreSupportedFlagForPIDs0166_0183, nameof(IgnoreSupportedFlagForPIDs0166_0183), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(IgnoreSupportedFlagForPIDs0166_0183), value);
			}
		}

		//whether correct boost calcuation or not
		public int BoostCalculationMethodIdx
		{
			get => Get<int>(nameof(BoostCalculationMethodIdx), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BoostCalculationMethodIdx), value, (settings) => settings.BoostCalculationMethod = (BoostCalculationMethods)value);
			}
		}

		//whether correct boost calcuation or not
		BoostCalculationMethods? _BoostCalculationMethod = null;
		public BoostCalculationMethods BoostCalculationMethod
		{
			get => Get(ref _BoostCalculationMethod, nameof(BoostCalculationMethod), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BoostCalculationMethod), value);
			}
		}

		//whether hide DTC with uncomplited tests or not (to avoid confusing)
		bool? _HideDTCWithUncomplitedTests = null;
		public bool HideDTCWithUncomplitedTests
		{
			get => Get(ref _HideDTCWithUncomplitedTests, nameof(HideDTCWithUncomplitedTests), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(HideDTCWithUncomplitedTests), value);
			}
		}

		//used for excluding CAN headers when AT CRA filter available
		string _SkipHeadersDTC = null;
		public string SkipHeadersDTC
		{
			get => Get(ref _SkipHeadersDTC, nameof(SkipHeadersDTC), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SkipHeadersDTC), value);
			}
		}
		#endregion

		#region ODOMETER CALIBRATION
		public bool IsCalibrationStartTimeSet
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return ((_CalibrationStartTime ?? DateTime.MinValue) == DateTime.MinValue) == false && (_CalibrationStartOdometer ?? 0) > 0;
			}
		}

		DateTime? _CalibrationStartTime = null;
		public DateTime CalibrationStartTime
		{
			get => Get(ref _CalibrationStartTime, nameof(CalibrationStartTime), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set 
			{ 
				SettingsChanged(nameof(CalibrationStartTime), value); 
			}
		}

		double? _CalibrationStartOdometer = null;
		public double CalibrationStartOdometer
		{
			get => Get(ref _CalibrationStartOdometer, nameof(CalibrationStartOdometer), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CalibrationStartOdometer), value);
			}
		}
		#endregion

		#region TRIP COMPUTER
		bool? _ZeroConsumptionWhenZero = null;
		public bool ZeroConsumptionWhenZero
		{
			get => Get(ref _ZeroConsumptionWhenZero, nameof(ZeroConsumptionWhenZero), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ZeroConsumptionWhenZero), value);
			}
		}

		int? _ZeroConsumptionPIDId = null;
		public int ZeroConsumptionPIDId
		{
			get => Get(ref _ZeroConsumptionPIDId, nameof(ZeroConsumptionPIDId), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ZeroConsumptionPIDId), value);
			}
		}

		List<PID> _ZeroConsumptionPIDCollection = null;
		[JsonIgnore]
		public List<PID> ZeroConsumptionPIDCollection
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (value != null && value.Any())
				{
					ZeroConsumptionPIDId = value[0].Id;
				}
			}
		}

		bool? _UseCustomPIDForZeroConsumption = null;
		public bool UseCustomPIDForZeroConsumption
		{
			get => Get(ref _UseCustomPIDForZeroConsumption, nameof(UseCustomPIDForZeroConsumption), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseCustomPIDForZeroConsumption), value);
			}
		}

		decimal? _FuelPriceForLitre = null;
		[JsonIgnore]
		public decimal FuelPriceForLitre
		{
			get => Get(ref _FuelPriceForLitre, nameof(FuelPriceForLitre), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelPriceForLitre), value);
			}
		}

		string _Currency = null;
		[JsonIgnore]
		public string Currency
		{
			get => Get(ref _Currency, nameof(Currency), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(Currency), value);
			}
		}

		//Remove AF values not valid with speed
		bool? _FilterWrongAFValues = null;
		[JsonIgnore]
		public bool FilterWrongAFValues
		{
			get => Get(ref _FilterWrongAFValues, nameof(FilterWrongAFValues), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FilterWrongAFValues), value);
			}
		}

		//Whether trip computer will be recording fuel consumption even for invalid AF
		bool? _AlwaysRecordFuelConsumption = null;
		[JsonIgnore]
		public bool AlwaysRecordFuelConsumption
		{
			get => Get(ref _AlwaysRecordFuelConsumption, nameof(AlwaysRecordFuelConsumption), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AlwaysRecordFuelConsumption), value);
			}
		}

		//Whether auto merge fuel data drivecycle is two drivecyces are recorded without moving with merge time option
		int? _MergeDriveCyclesTime = null;
		public int MergeDriveCyclesTime
		{
			get => Get(ref _MergeDriveCyclesTime, nameof(MergeDriveCyclesTime), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(MergeDriveCyclesTime), value);
			}
		}
		#endregion

		#region FUEL CONSUMPTION CALCULATION

		void FuelCalculationSettingChanged()
		{
			if (IsLoading == false)
			{
				ScannerMemory.Current.MemorySpeedFactorMultiplicableHistory = null;
				ScannerMemory.Current.MemoryAccelerationCalculationCache = null;
				OBD2Helpers.Current.VE = null;
			}
		}

		[JsonIgnore]
		public List<PID> InjectorPIDCollection
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get 
			{
				var result = new List<PID>();
				try
				{
					if (Profiles.Current.SelectedProfileV2 != null)
					{
						result = Profiles.Current.SelectedProfileV2.PIDCollection.Where(z => SupportedInjectorPIDIDs.Contains(z.Id)).Cast<PID>().ToList();
					}
					else
					{
						result = ProfilesOld.Current.SelectedProfile.PIDCollection.Where(z => SupportedInjectorPIDIDs.Contains(z.Id)).Cast<PID>().ToList();
					}
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.Message);
				}

				return result;
			}
		}

		//Vehicle curb weight
		double? _CurbWeight = null;
		[JsonIgnore]
		public double CurbWeight
		{
			get => Get(ref _CurbWeight, nameof(CurbWeight), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CurbWeight), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Extra passengers weight
		double? _PassengersWeight = null;
		[JsonIgnore]
		public double PassengersWeight
		{
			get => Get(ref _PassengersWeight, nameof(PassengersWeight), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PassengersWeight), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Additional weight
		double? _AdditionalWeight = null;
		[JsonIgnore]
		public double AdditionalWeight
		{
			get => Get(ref _AdditionalWeight, nameof(AdditionalWeight), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AdditionalWeight), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Drag coefficient (Cx) floating: 0.15 – 0.6
		double? _DragCoefficient = null;
		[JsonIgnore]
		public double DragCoefficient
		{
			get => Get(ref _DragCoefficient, nameof(DragCoefficient), 0.3);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DragCoefficient), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Drag area (m2)
		double? _DragArea = null;
		[JsonIgnore]
		public double DragArea
		{
			get => Get(ref _DragArea, nameof(DragArea), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DragArea), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Cr
		double? _TireResistance = null;
		[JsonIgnore]
		public double TireResistance
		{
			get => Get(ref _TireResistance, nameof(TireResistance), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(TireResistance), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Ambient temperature (C) normal: 25 C
		double? _AmbientTemperature = null;
		[JsonIgnore]
		public double AmbientTemperature
		{
			get => Get(ref _AmbientTemperature, nameof(AmbientTemperature), 25);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AmbientTemperature), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Barometric pressure (kPa)
		double? _BarometricPressure = null;
		[JsonIgnore]
		public double BarometricPressure
		{
			get => Get(ref _BarometricPressure, nameof(BarometricPressure), 101.3);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(BarometricPressure), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Fuel level
		double? _FuelInTankVolume = null;
		[JsonIgnore]
		public double FuelInTankVolume
		{
			get => Get(ref _FuelInTankVolume, nameof(FuelInTankVolume), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelInTankVolume), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Driver weight
		double? _DriverWeight = null;
		[JsonIgnore]
		public double DriverWeight
		{
			get => Get(ref _DriverWeight, nameof(DriverWeight), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DriverWeight), value);
			}
		}
		#endregion

		#region FUEL CALCULATION METHODS
		//Whether fuel consumption should be displayed as air fuel ratio (based on stoichiometric factor)
		bool? _ShowAirFuelBasedOnStoichiometric = null;
		[JsonIgnore]
		public bool ShowAirFuelBasedOnStoichiometric
		{
			get => Get(ref _ShowAirFuelBasedOnStoichiometric, nameof(ShowAirFuelBasedOnStoichiometric), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ShowAirFuelBasedOnStoichiometric), value, (settings) =>
				{
					FuelCalculationSettingChanged();
					FuelChartKeeper.ProcessABFixAndSafetyData();
				});
			}
		}

		//Injector flow used to calculate fuel consumption (g/s)
		double? _InjectorFlow = null;
		public double InjectorFlow
		{
			get => Get(ref _InjectorFlow, nameof(InjectorFlow), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InjectorFlow), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Correction factor for fuel flow calculation schemes
		double? _FuelFlowCorrectionFactor = null;
		public double FuelFlowCorrectionFactor
		{
			get => Get(ref _FuelFlowCorrectionFactor, nameof(FuelFlowCorrectionFactor), 1);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelFlowCorrectionFactor), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Selected injector PID (if it`s not;00;00), default = ;00;00 refers to 8 BYTE length PIDs which fail on many adapters
		int? _InjectorPid = null;
		public int InjectorPid
		{
			get => Get(ref _InjectorPid, nameof(InjectorPid), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InjectorPid), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Whether fuel flow should be calculated method by fixed AFR or dynamic ;AF
		public int FuelFlowCalculationSchemeIdx
		{
			get => Get<int>(nameof(FuelFlowCalculationSchemeIdx), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelFlowCalculationSchemeIdx), value, (settings) => { settings.FuelFlowCalculationScheme = (FuelFlowCalculationSchemes)value; FuelCalculationSettingChanged(); });
			}
		}

		//Whether to use fixed AFR or updated ;AF for fuel flow calc
		bool? _FuelFlowUseFixedAFR = null;
		public bool FuelFlowUseFixedAFR
		{
			get => Get(ref _FuelFlowUseFixedAFR, nameof(FuelFlowUseFixedAFR), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelFlowUseFixedAFR), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Fuel flow calculation scheme (uses injector pulse wifth, rpm and provided AF and VE
		FuelFlowCalculationSchemes? _FuelFlowCalculationScheme = null;
		public FuelFlowCalculationSchemes FuelFlowCalculationScheme
		{
			get => Get(ref _FuelFlowCalculationScheme, nameof(FuelFlowCalculationScheme), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelFlowCalculationScheme), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		bool? _UseRPMFix = null;
		public bool UseRPMFix
		{
			get => Get(ref _UseRPMFix, nameof(UseRPMFix), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(UseRPMFix), value, (settings) =>
				{
					FuelCalculationSettingChanged();

					//Get pids
					var pidsToRead = new List<string>();
					if (Profiles.Current.SelectedProfileV2 != null)
					{
						pidsToRead = Profiles.Current.SelectedProfileV2.PIDCollection.Where(z => CalculationHelper.Current.VE_PIDs.Contains(z.Id) && z.Id != 66).Select(z => $";{z.Id:X2}").ToList();
					}
					else
					{
						pidsToRead = ProfilesOld.Current.SelectedProfile.PIDCollection.Where(z => CalculationHelper.Current.VE_PIDs.Contains(z.Id) && z.Id != 66).Select(z => $";{z.Id:X2}").ToList();
					}
					if (pidsToRead.Any() == false)
					{
						UseRPMFix = false;
					}
				});
			}
		}

		//Fuel tank capacity
		double? _FuelTankCapacity = null;
		public double FuelTankCapacity
		{
			get => Get(ref _FuelTankCapacity, nameof(FuelTankCapacity), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelTankCapacity), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		int? _VE1000 = null;
		public int VE1000
		{
			get => Get(ref _VE1000, nameof(VE1000), 85);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VE1000), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		int? _VE2000 = null;
		public int VE2000
		{
			get => Get(ref _VE2000, nameof(VE2000), 85);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VE2000), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		int? _VE3000 = null;
		public int VE3000
		{
			get => Get(ref _VE3000, nameof(VE3000), 85);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VE3000), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		int? _VE4000 = null;
		public int VE4000
		{
			get => Get(ref _VE4000, nameof(VE4000), 85);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VE4000), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		int? _VE5000 = null;
		public int VE5000
		{
			get => Get(ref _VE5000, nameof(VE5000), 85);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VE5000), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		int? _VE6000 = null;
		public int VE6000
		{
			get => Get(ref _VE6000, nameof(VE6000), 85);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VE6000), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		int? _VE7000 = null;
		public int VE7000
		{
			get => Get(ref _VE7000, nameof(VE7000), 85);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VE7000), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		int? _VE8000 = null;
		public int VE8000
		{
			get => Get(ref _VE8000, nameof(VE8000), 85);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VE8000), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Engine cylinders amount
		int? _EngineCylinders = null;
		public int EngineCylinders
		{
			get => Get(ref _EngineCylinders, nameof(EngineCylinders), 4);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(EngineCylinders), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		FuelTypes? _FuelType = null;
		public int FuelTypeIdx
		{
			get => Get<int>(nameof(FuelTypeIdx), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FuelTypeIdx), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		public FuelTypes FuelType
		{
			get => (FuelTypes)FuelTypeIdx;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				FuelTypeIdx = (int)value;
			}
		}

		//Engine displacement in liters
		double? _EngineDisplacement = null;
		public double EngineDisplacement
		{
			get => Get(ref _EngineDisplacement, nameof(EngineDisplacement), 1.6);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(EngineDisplacement), value, (settings) => FuelCalculationSettingChanged());
			}
		}

		//Whether we should detect ZFC (zero fuel consumption when vheicle slows) on related models or not
		bool? _DetectZeroFuelConsumption = null;
		public bool DetectZeroFuelConsumption
		{
			get => Get(ref _DetectZeroFuelConsumption, nameof(DetectZeroFuelConsumption), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DetectZeroFuelConsumption), value, (settings) => FuelCalculationSettingChanged());
			}
		}
		#endregion

		#region MISC SCREENS SETTINGS
		//Which buttons should be shown on main page menu
		[JsonIgnore]
		public string MainPageButtonsConfiguration
		{
			get => Get<string>(nameof(MainPageButtonsConfiguration), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(MainPageButtonsConfiguration), value);
			}
		}
		#endregion

		#region UI APPEARANCE SETTINGS
		bool? _AndroidChartRenderingSafeMode = null;
		public bool AndroidChartRenderingSafeMode
		{
			get => Get(ref _AndroidChartRenderingSafeMode, nameof(AndroidChartRenderingSafeMode), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AndroidChartRenderingSafeMode), value);
			}
		}

		bool? _DarkMode = null;
		public bool DarkMode
		{
			get => Get(ref _DarkMode, nameof(DarkMode), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DarkMode), value, (settings) =>
				{
					AndroidSetNavbarColor();
				});
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		private void AndroidSetNavbarColor()
		{
#if __ANDROID__
			var currentView = SfThemeService.GetThemeService(Xamarin.Forms.Forms.Context, CurrentViewStyle);
			var barColor = (Color)(DarkMode ? currentView.BarColor : Xamarin.Forms.Application.Current.Resources["Background"]);
			DependencyService.Get<Status_Navigation_Bars.iDroidStatusBarColor>().SetStatusBarColor(barColor.MultiplyAlpha((double)AndroidStatusBarAlpha / 100).ToAndroid());
#endif
		}

		//Disable automatically switch to dark theme
		bool? _AutomaticallySwitchTheme = null;
		public bool AutomaticallySwitchTheme
		{
			get => Get(ref _AutomaticallySwitchTheme, nameof(AutomaticallySwitchTheme), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AutomaticallySwitchTheme), value);
			}
		}

		//Whether automatic switch theme is avalable
		public bool AutomaticallySwitchThemeAvailable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 10) || (DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.Version.Major >= 13);
			}
		}

		//Allow to disable recolor android navbar
		bool? _AndroidRecolorNavBar = null;
		public bool AndroidRecolorNavBar
		{
			get => Get(ref _AndroidRecolorNavBar, nameof(AndroidRecolorNavBar), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AndroidRecolorNavBar), value);
			}
		}

		//Whether fullscreen should be used or not (useful when navigation button recolored on android, with Recolor NavBar off fullscreen should be enabled)
		bool? _AndroidUseFullscreen = null;
		public bool AndroidUseFullscreen
		{
			get => Get(ref _AndroidUseFullscreen, nameof(AndroidUseFullscreen), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AndroidUseFullscreen), value);
			}
		}

		enum ChartViewTypes { Ask, Combined, Separate }
		int? _ChartsView = null;
		[JsonIgnore]
		public int ChartsView
		{
			get => Get(ref _ChartsView, nameof(ChartsView), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ChartsView), value);
			}
		}

		//Whether pause button will be hidden on multi-chart view
		bool? _MultiChartPauseHidden = null;
		[JsonIgnore]
		public bool MultiChartPauseHidden
		{
			get => Get(ref _MultiChartPauseHidden, nameof(MultiChartPauseHidden), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(MultiChartPauseHidden), value);
			}
		}

		//Selected PIDs id to display on multi-chart view
		string _MultiPidsSelected = null;
		[JsonIgnore]
		public string MultiPidsSelected
		{
			get => Get(ref _MultiPidsSelected, nameof(MultiPidsSelected), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(MultiPidsSelected), value);
			}
		}

		public enum PIDSortingModes { Id, NameAsc, NameDesc }
		PIDSortingModes? _PIDSortingMode = null;
		[JsonIgnore]
		public PIDSortingModes PIDSortingMode
		{
			get => Get(ref _PIDSortingMode, nameof(PIDSortingMode), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PIDSortingMode), value);
			}
		}

		//Whether show ping for GPS or ELM and show extra buttons
		bool? _ShowPing = null;
		[JsonIgnore]
		public bool ShowPing
		{
			get => Get(ref _ShowPing, nameof(ShowPing), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ShowPing), value);
			}
		}

		//Recording data/request/responses or not
		bool? _RecordData = null;
		[JsonIgnore]
		public bool RecordData
		{
			get => Get(ref _RecordData, nameof(RecordData), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(RecordData), value);
			}
		}

		//Language changed mean that we have to restart to update all text data on all page
		bool _LanguageChanged = false;
		[JsonIgnore]
		public bool LanguageChanged
		{
			get => _LanguageChanged;
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LanguageChanged = value;
			}
		}

		int originalLanguage;
		int? _Language = null;
		[JsonIgnore]
		public int Language
		{
			get => Get(ref _Language, nameof(Language), (int)DefaultLanguage);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (originalLanguage != (int)DefaultLanguage && _Language != value)
				{
					LanguageChanged = true;
				}
				SettingsChanged(nameof(Language), value, (settings) => settings.Language = value);
			}
		}

		//How much time (ms) should single PID be shown on page
		int? _LiveDataShowTime = null;
		[JsonIgnore]
		public int LiveDataShowTime
		{
			get => Get(ref _LiveDataShowTime, nameof(LiveDataShowTime), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { SettingsChanged(nameof(LiveDataShowTime), value); }
		}

		//whether display average value
		bool? _ChartShowAverageValue = null;
		[JsonIgnore]
		public bool ChartShowAverageValue
		{
			get => Get(ref _ChartShowAverageValue, nameof(ChartShowAverageValue), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ChartShowAverageValue), value);
			}
		}

		//whether set chart min/max to visible area 
		bool? _SetChartMinMaxOnlyVisibleArea = null;
		[JsonIgnore]
		public bool SetChartMinMaxOnlyVisibleArea
		{
			get => Get(ref _SetChartMinMaxOnlyVisibleArea, nameof(SetChartMinMaxOnlyVisibleArea), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SetChartMinMaxOnlyVisibleArea), value);
			}
		}

		//whether display min/max values or not
		bool? _ShowMinMaxValues = null;
		public bool ShowMinMaxValues
		{
			get => Get(ref _ShowMinMaxValues, nameof(ShowMinMaxValues), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ShowMinMaxValues), value);
			}
		}

		//How much items should be displayed in multichart - 1 - 4
		int? _ChartsVisible = null;
		[JsonIgnore]
		public int ChartsVisible
		{
			get => Get(ref _ChartsVisible, nameof(ChartsVisible), 1);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ChartsVisible), value);
			}
		}

		//Displayed pid id in multichart view
		int? _LiveDataPIDId0 = null;
		[JsonIgnore]
		public int LiveDataPIDId0
		{
			get => Get(ref _LiveDataPIDId0, nameof(LiveDataPIDId0), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LiveDataPIDId0), value);
			}
		}

		int? _LiveDataPIDId1 = null;
		[JsonIgnore]
		public int LiveDataPIDId1
		{
			get => Get(ref _LiveDataPIDId1, nameof(LiveDataPIDId1), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LiveDataPIDId1), value);
			}
		}

		int? _LiveDataPIDId2 = null;
		[JsonIgnore]
		public int LiveDataPIDId2
		{
			get => Get(ref _LiveDataPIDId2, nameof(LiveDataPIDId2), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LiveDataPIDId2), value);
			}
		}

		int? _LiveDataPIDId3 = null;
		[JsonIgnore]
		public int LiveDataPIDId3
		{
			get => Get(ref _LiveDataPIDId3, nameof(LiveDataPIDId3), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LiveDataPIDId3), value);
			}
		}

		//Whether show wifi warning or not
		bool? _NoWiFiWarning = null;
		[JsonIgnore]
		public bool NoWiFiWarning
		{
			get => Get(ref _NoWiFiWarning, nameof(NoWiFiWarning), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(NoWiFiWarning), value);
			}
		}

		//Whether to show warning: that adapter will use previous wifi adapter state in case of failure
		bool? _TryConnectToLastWiFiNetwork = null;
		[JsonIgnore]
		public bool TryConnectToLastWiFiNetwork
		{
			get => Get(ref _TryConnectToLastWiFiNetwork, nameof(TryConnectToLastWiFiNetwork), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(TryConnectToLastWiFiNetwork), value);
			}
		}

		//show RPM fix attention only one time
		bool? _RPMFixWarningShowed = null;
		[JsonIgnore]
		public bool RPMFixWarningShowed
		{
			get => Get(ref _RPMFixWarningShowed, nameof(RPMFixWarningShowed), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(RPMFixWarningShowed), value);
			}
		}

		//Whether first time user launch app, after that user will see instruction text on pages
		bool? _FirstTimeLaunch = null;
		[JsonIgnore]
		public bool FirstTimeLaunch
		{
			get => Get(ref _FirstTimeLaunch, nameof(FirstTimeLaunch), true);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(FirstTimeLaunch), value);
			}
		}

		//Instructions
		bool? _InfoShowed_Dashboard = null, _InfoShowed_SpeedTest = null, _InfoShowed_Mode06 = null, _InfoShowed_AllSensors = null, _InfoShowed_EcoTests = null, _InfoShowed_FreezeFrame = null;
		[JsonIgnore]
		public bool InfoShowed_Dashboard
		{
			get => Get(ref _InfoShowed_Dashboard, nameof(InfoShowed_Dashboard), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InfoShowed_Dashboard), value);
			}
		}
		[JsonIgnore]
		public bool InfoShowed_SpeedTest
		{
			get => Get(ref _InfoShowed_SpeedTest, nameof(InfoShowed_SpeedTest), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InfoShowed_SpeedTest), value);
			}
		}
		[JsonIgnore]
		public bool InfoShowed_Mode06
		{
			get => Get(ref _InfoShowed_Mode06, nameof(InfoShowed_Mode06), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InfoShowed_Mode06), value);
			}
		}
		[JsonIgnore]
		public bool InfoShowed_AllSensors
		{
			get => Get(ref _InfoShowed_AllSensors, nameof(InfoShowed_AllSensors), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InfoShowed_AllSensors), value);
			}
		}
		[JsonIgnore]
		public bool InfoShowed_EcoTests
		{
			get => Get(ref _InfoShowed_EcoTests, nameof(InfoShowed_EcoTests), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InfoShowed_EcoTests), value);
			}
		}
		[JsonIgnore]
		public bool InfoShowed_FreezeFrame
		{
			get => Get(ref _InfoShowed_FreezeFrame, nameof(InfoShowed_FreezeFrame), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InfoShowed_FreezeFrame), value);
			}
		}

		//Whether display nissan pid warning or not
		bool? _NissanWarningShowed = null;
		[JsonIgnore] //Deprecated field. Keep for backwards compatibility
		public bool NissanWarningShowed
		{
			get => Get(ref _NissanWarningShowed, nameof(NissanWarningShowed), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(NissanWarningShowed), value);
			}
		}

		//Mode 06 attention for force kwp, newly added field, for this field and NissanWarningShowed bool was not worked
		bool? _Mode06AttentionShow = null;
		[JsonIgnore]
		public bool Mode06AttentionShow
		{
			get => Get(ref _Mode06AttentionShow, nameof(Mode06AttentionShow), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(Mode06AttentionShow), value);
			}
		}

		//Info was shwon when clicked on pid
		bool? _LiveData_InfoShowed = null;
		[JsonIgnore]
		public bool LiveData_InfoShowed
		{
			get => Get(ref _LiveData_InfoShowed, nameof(LiveData_InfoShowed), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LiveData_InfoShowed), value);
			}
		}

		//User clicked on DTC entry once
		bool? _InfoShowed_DTCPage = null;
		[JsonIgnore]
		public bool InfoShowed_DTCPage
		{
			get => Get(ref _InfoShowed_DTCPage, nameof(InfoShowed_DTCPage), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(InfoShowed_DTCPage), value);
			}
		}

		//If enbled dashboard should be rearranged automatically when device is rotated
		bool? _DashboardRearrangeOnRotation = null;
		public bool DashboardRearrangeOnRotation
		{
			get => Get(ref _DashboardRearrangeOnRotation, nameof(DashboardRearrangeOnRotation), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DashboardRearrangeOnRotation), value);
			}
		}

		//HUD Mode for dashboard (flipped horizontally)
		bool? _DashboardHUDMode = null;
		public bool DashboardHUDMode
		{
			get => Get(ref _DashboardHUDMode, nameof(DashboardHUDMode), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DashboardHUDMode), value);
			}
		}

		//Color theme
		int? _DashboardTheme = null;
		public int DashboardTheme
		{
			get => Get(ref _DashboardTheme, nameof(DashboardTheme), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DashboardTheme), value);
			}
		}

		//Keep dashboard settings
		public string Dashboard
		{
			get => Get<string>(nameof(Dashboard), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(Dashboard), value);
			}
		}

		//Page id visited last
		int? _DashboardLastPage = null;
		[JsonIgnore]
		public int DashboardLastPage
		{
			get => Get(ref _DashboardLastPage, nameof(DashboardLastPage), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DashboardLastPage), value);
			}
		}

		//Keep only for backward compatibilibity, no reflection
		string _LastCarAvailableSensors = null;
		public string LastCarAvailableSensors
		{
			get => Get(ref _LastCarAvailableSensors, nameof(LastCarAvailableSensors), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LastCarAvailableSensors), value);
			}
		}

		//Current car id dataset entry
		long? _CurrentCarId = null;
		[JsonIgnore]
		public long CurrentCarId
		{
			get => Get(ref _CurrentCarId, nameof(CurrentCarId), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CurrentCarId), value);
			}
		}

		//Current car name
		string _CurrentCarName = null;
		public string CurrentCarName
		{
			get => Get(ref _CurrentCarName, nameof(CurrentCarName), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CurrentCarName), value);
			}
		}

		//V2 profiles support DTCModeV2, keep DTCMode there for backwards migration support only
		DTCModeV2? _DTCReadingModeV2 = null;
		public DTCModeV2 DTCReadingModeV2
		{
			get => Get(ref _DTCReadingModeV2, nameof(DTCReadingModeV2), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DTCReadingModeV2), value);
			}
		}

		DTCModeV2? _DTCClearingModeV2 = null;
		public DTCModeV2 DTCClearingModeV2
		{
			get => Get(ref _DTCClearingModeV2, nameof(DTCClearingModeV2), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DTCClearingModeV2), value);
			}
		}

		//Custom DTC commands (e.g. 02 09,,01 0A, allows to specify custom command for DTC reading instead of 1 of 3 default options
		string _DTCReadingSequence = null;
		public string DTCReadingSequence
		{
			get => Get(ref _DTCReadingSequence, nameof(DTCReadingSequence), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DTCReadingSequence), value);
			}
		}

		string _DTCClearingSequence = null;
		public string DTCClearingSequence
		{
			get => Get(ref _DTCClearingSequence, nameof(DTCClearingSequence), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DTCClearingSequence), value);
			}
		}

		//Whether use that protocol to init ELM or all protocols -> used on older ELMs like GM between 0901 and 0100, on older ELMs we have to override init settings
		bool? _ForceOnlyOneProtocol = null;
		public bool ForceOnlyOneProtocol
		{
			get => Get(ref _ForceOnlyOneProtocol, nameof(ForceOnlyOneProtocol), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ForceOnlyOneProtocol), value);
			}
		}

		//For outlander 4 might be 41 01, deprecated now
		string _Mode01Prefix = null;
		public string Mode01Prefix
		{
			get => Get(ref _Mode01Prefix, nameof(Mode01Prefix), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(Mode01Prefix), value);
			}
		}

		//Response marker length for newly added ECU ids that ELM ids are not recognized. Response marker = response>>alias => alias
		int? _ResponseMarkerLength = null;
		public int ResponseMarkerLength
		{
			get => Get(ref _ResponseMarkerLength, nameof(ResponseMarkerLength), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ResponseMarkerLength), value);
			}
		}

		//Cache last wifi address connected
		string _LastWiFiName = null;
		public string LastWiFiName
		{
			get => Get(ref _LastWiFiName, nameof(LastWiFiName), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LastWiFiName), value);
			}
		}

		//Used for reconnect speed up, cached protocol number AUTO, PROTOCOL/REVISIT
		int? _LastSuccessfulProtocol = null;
		public int LastSuccessfulProtocol
		{
			get => Get(ref _LastSuccessfulProtocol, nameof(LastSuccessfulProtocol), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(LastSuccessfulProtocol), value);
			}
		}

		//Whether storage permission was requested
		bool? _AndroidRequestedStoragePermission = null;
		public bool AndroidRequestedStoragePermission
		{
			get => Get(ref _AndroidRequestedStoragePermission, nameof(AndroidRequestedStoragePermission), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AndroidRequestedStoragePermission), value);
			}
		}

		//Whether location permission was requested
		bool? _AndroidRequestedLocationPermission = null;
		public bool AndroidRequestedLocationPermission
		{
			get => Get(ref _AndroidRequestedLocationPermission, nameof(AndroidRequestedLocationPermission), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(AndroidRequestedLocationPermission), value);
			}
		}

		//Set last coding platform selected
		string _CodingLastPlatformSelected = null;
		public string CodingLastPlatformSelected
		{
			get => Get(ref _CodingLastPlatformSelected, nameof(CodingLastPlatformSelected), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CodingLastPlatformSelected), value);
			}
		}

		//Whether ATZ and ATE need to be sent on connection start (after change detected)
		bool? _SendATZATE = null;
		public bool SendATZATE
		{
			get => Get(ref _SendATZATE, nameof(SendATZATE), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SendATZATE), value);
			}
		}

		//Whether archive DTC should be hidden or not
		bool? _HideArchiveDTC = null;
		public bool HideArchiveDTC
		{
			get => Get(ref _HideArchiveDTC, nameof(HideArchiveDTC), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(HideArchiveDTC), value);
			}
		}

		//Ignore coding errors (like not all blocks are uploaded etc)
		bool _IgnoreCodingErrors = false;
		public bool IgnoreCodingErrors
		{
			get => Get(nameof(IgnoreCodingErrors), _IgnoreCodingErrors);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(IgnoreCodingErrors), value);
			}
		}
		
		bool? _VWTP20OpenSessionForDTCOperations = null;
		public bool VWTP20OpenSessionForDTCOperations
		{
			get => Get(ref _VWTP20OpenSessionForDTCOperations, nameof(VWTP20OpenSessionForDTCOperations), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(VWTP20OpenSessionForDTCOperations), value);
			}
		}

		//pid overrides data
		string _PIDOverridesData = null;
		[JsonIgnore]
		public string PIDOverridesData
		{
			get => Get(ref _PIDOverridesData, nameof(PIDOverridesData), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PIDOverridesData), value);
				if (value != null)
				{
					var updates = value.Split(new string[] { ">><<" }, StringSplitOptions.RemoveEmptyEntries);
					foreach (var update in updates)
					{
						var split = update.Split('|');
						var id = split[0];
						var data = split[1];
						for (var i = ScannerMemory.Current.ScannerVoidValues.Length - 1; i >= 0; i--)
						{
							var VoidValue = ScannerMemory.Current.ScannerVoidValues[i];
							if (VoidValue.Split('|')[0] == id)
							{
								ScannerMemory.Current.ScannerVoidValues[i] = $"{id}|{data}";
							}
						}
					}
				}
			}
		}

		//use support 01 to determine whether respond was successfull or not
		bool? _ExpectedResponseCountOptimization = null;
		public bool ExpectedResponseCountOptimization
		{
			get => Get(ref _ExpectedResponseCountOptimization, nameof(ExpectedResponseCountOptimization), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ExpectedResponseCountOptimization), value);
			}
		}

		//use expectedResponseCount=1 for KWP based ECUs only for mode 01 request
		bool? _ExpectedResponseCountOptimizationAlways1ForKWPMode01 = null;
		public bool ExpectedResponseCountOptimizationAlways1ForKWPMode01
		{
			get => Get(ref _ExpectedResponseCountOptimizationAlways1ForKWPMode01, nameof(ExpectedResponseCountOptimizationAlways1ForKWPMode01), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ExpectedResponseCountOptimizationAlways1ForKWPMode01), value);
			}
		}

		//Last view mode selected in PID list
		PIDEditorListModel.ViewByType? _PidListLastViewByType = null;
		internal PIDEditorListModel.ViewByType PidListLastViewByType
		{
			get => Get(ref _PidListLastViewByType, nameof(PidListLastViewByType), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(PidListLastViewByType), value);
			}
		}

		//How to handle partially received responses
		ReadPartialErrorActions? _ReadPartialErrorAction = null;
		public ReadPartialErrorActions ReadPartialErrorAction
		{
			get => Get(ref _ReadPartialErrorAction, nameof(ReadPartialErrorAction), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ReadPartialErrorAction), value);
			}
		}

		//Keep found ECU names (IDs from 7E8 - to save request and make operations faster)
		public string DTCFoundECUs
		{
			get => Get<string>(nameof(DTCFoundECUs), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DTCFoundECUs), value);
			}
		}

		//ARGB colors
		string _RecentColors = null;
		public string RecentColors
		{
			get => Get(ref _RecentColors, nameof(RecentColors), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(RecentColors), value);
			}
		}
		
		//Disable circular gauge animation
		bool? _DashboardCircularGaugeAnimation = null;
		public bool DashboardCircularGaugeAnimation
		{
			get => Get(ref _DashboardCircularGaugeAnimation, nameof(DashboardCircularGaugeAnimation), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DashboardCircularGaugeAnimation), value);
			}
		}

		//Use manual flow control for 5F coding operations
		bool? _ForceUseManualFlowControlForCodingOperations = null;
		public bool ForceUseManualFlowControlForCodingOperations
		{
			get => Get(ref _ForceUseManualFlowControlForCodingOperations, nameof(ForceUseManualFlowControlForCodingOperations), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(ForceUseManualFlowControlForCodingOperations), value);
			}
		}

		//Manual flow control settings
		int? _DatasetUploadMaxBlockSize = null;
		public int DatasetUploadMaxBlockSize
		{
			get => Get(ref _DatasetUploadMaxBlockSize, nameof(DatasetUploadMaxBlockSize), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(DatasetUploadMaxBlockSize), value);
			}
		}

		//Whether use sendTesterPresentWhileLongUploadTime to check connection status and topwarn connection lost
		int? _SendTesterPresentWhileLongUploadTimeMs = null;
		public int SendTesterPresentWhileLongUploadTimeMs
		{
			get => Get(ref _SendTesterPresentWhileLongUploadTimeMs, nameof(SendTesterPresentWhileLongUploadTimeMs), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(SendTesterPresentWhileLongUploadTimeMs), value);
			}
		}

		//Custom codings
		string _CustomCodings = null;
		public string CustomCodings
		{
			get => Get(ref _CustomCodings, nameof(CustomCodings), default);
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SettingsChanged(nameof(CustomCodings), value);
			}
		}

        bool? _AndroidRecolorStatusBarInDarkTheme = null;
        public bool AndroidRecolorStatusBarInDarkTheme
        {
            get => Get(ref _AndroidRecolorStatusBarInDarkTheme, nameof(AndroidRecolorStatusBarInDarkTheme), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(AndroidRecolorStatusBarInDarkTheme), value, (settings) =>
                {
                    AndroidSetNavbarColor();
                });
            }
        }

        bool? _TraceLogs = null;
        public bool TraceLogs
        {
            get => Get(ref _TraceLogs, nameof(TraceLogs), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                AllowTraceLogs = value;
                SettingsChanged(nameof(TraceLogs), value);
            }
        }

        #endregion

        #region HIDDEN ONLY SETTINGS (DEVELOPERS SETTINGS)
        internal static string[] SkipListBase = new string[] { nameof(CustomPidLastId), nameof(FreePeriodFinishTime), nameof(CheckIsELMWhenConnecting), nameof(SpeedTestDB), "HideRequestResponseHistory", "CachePartialErrorReadings", "LoadPartialReadingFromCache",
                                                                   nameof(ChartsView), nameof(LiveDataShowTime), nameof(IOTimeout), nameof(SendDelay), nameof(DetectECUConnectionPID), nameof(ConnectOnLaunch), nameof(NoDataLimit), nameof(Dashboard), nameof(DashboardTheme),
                                                                   nameof(MigratedToSettingsV2), nameof(FirstTimeLaunch), nameof(IsTrialExpired), nameof(DashboardResizeHintDisplayed), nameof(BTDeviceID), nameof(BTDeviceName), nameof(OpenDashboardOnLaunch), nameof(BTLEDeviceID),
                                                                   nameof(BTLEDeviceName), nameof(BTLEServiceID), nameof(BTLEOutputID), nameof(BTLEInputID), nameof(DefaultFunctionalHeader), nameof(ConnectionType), nameof(WiFiServer), nameof(WiFiPort),
                                                                   nameof(MainPageButtonsConfiguration), nameof(LastCarAvailableSensors), nameof(CurrentCarId), nameof(CurrentCarName), nameof(DTCReadingModeV2), nameof(VWTP20OpenSessionForDTCOperations),
                                                                   nameof(DTCReadingSequence), nameof(AskForReviewGoodConnections), nameof(ReviewReceived), nameof(Mode01Prefix), nameof(ResponseMarkerLength), nameof(LastWiFiName), nameof(Mode01Prefix), nameof(ResponseMarkerLength),
                                                                   nameof(CheckBluetoothTurnedOn), nameof(BindSocketToWiFiNetwork), nameof(LastSuccessfulProtocol), nameof(AndroidBluetoothConnectionMethod), nameof(AndroidWiFiMode),
                                                                   nameof(DroidDisplayConnectionStatusInStatusBar), nameof(DaihatsuKLine), nameof(ATSTIdx), nameof(DTCClearingSequence), nameof(OpenDashboardOnLaunch), nameof(AdsProductPurchased), nameof(ProtocolNumber),
                                                                   nameof(AndroidStartBackgroundService), nameof(BindSocketToFirstWiFiNetwork), nameof(CodingsCounter), nameof(DTCClearingModeV2), nameof(DroidTryTurnOnBluetooth),nameof(AndroidRequestedStoragePermission),
                                                                   nameof(AndroidRequestedLocationPermission), nameof(GDPR_ShowPersonalyzed), nameof(FreePeriodGoodConnections), nameof(FreePeriodFinishTime), nameof(UseOBD2), nameof(ExpectedResponseCountOptimization),
                                                                   nameof(RequestECUInfo), nameof(SendDefaultFunctionalHeader), nameof(PurchaseDebug), nameof(LatestVersion), nameof(ReadPartialErrorAction), nameof(DTCFoundECUs), nameof(RecordData), nameof(LanguageChanged),
                                                                   nameof(Language), nameof(AppSettings), nameof(LicenseFinishDate), nameof(ShowWhenTrialExpires), nameof(TrialExtentions), nameof(SendStatistics), nameof(AskedForUpdateToVersion), nameof(LatestVersion),
                                                                   nameof(LastException), nameof(UseGPS), nameof(UseGPSForFuelConsumption), nameof(ShowExperimental), nameof(PurchaseToken), nameof(PurchaseProductId), nameof(PurchaseOrderId), nameof(PurchaseDebug),
                                                                   nameof(ReviewReceived), nameof(AskForReviewGoodConnections), nameof(CustomPidLastId), nameof(SpeedTestDB), nameof(NoDataLimit), nameof(DelayBeforeReconnect), nameof(DisableOptimizationIfItFails),
                                                                   nameof(SelectedProfileV2Name), nameof(SelectedBrand), nameof(BrandForDTC), nameof(ProfileUpdateAlias), nameof(CheckIsELMWhenConnecting), nameof(BindSocketToWiFiNetwork), nameof(BindSocketToFirstWiFiNetwork),
                                                                   nameof(TurnOffBluetoothIfWasTurnedOn), nameof(AndroidWiFiMode), nameof(CheckBluetoothTurnedOn), nameof(RequestECUInfo), nameof(DroidTryTurnOnBluetooth), nameof(DroidAskForBluetoothPermissions),
                                                                   nameof(AndroidStartBackgroundService), nameof(DroidDisplayConnectionStatusInStatusBar), nameof(SendDefaultFunctionalHeader), nameof(AndroidBluetoothConnectionMethod), nameof(NoDelayELM327Init),
                                                                   nameof(ToyotaJDMMode21), nameof(DaihatsuKLine), nameof(BTDeviceID), nameof(BTDeviceName), nameof(OptimizedRequestStuckCounter), nameof(CANOptimizationWarningShowed), nameof(CANOptimizeMode22MaxInRequest),
                                                                   nameof(CANOptimizeMaxInRequest), nameof(CANOptimizeRequests), nameof(CANOptimizeMode22), nameof(CANOptimizeMode22SelfLearningMode), nameof(CANOptimizeMode22DataLengthDictionary), nameof(ShouldCheckProfilePIDs),
                                                                   nameof(PerformSensorsScanByTesting), nameof(BTLEDeviceID), nameof(BTLEDeviceName), nameof(BTLEServiceID), nameof(BTLEOutputID), nameof(BTLEInputID), nameof(ConnectionType), nameof(FirstConnectionAttempted),
                                                                   nameof(DecodeMUT2Compatible), nameof(FreePeriodGoodConnections), nameof(CodingsCounter), nameof(OpenDashboardOnLaunch), nameof(ConnectOnLaunch), nameof(SelectedProfileName), nameof(UseDefaultInit), nameof(IOTimeout),
                                                                   nameof(UseOBD2), nameof(DefaultFunctionalHeader), nameof(SendDelay), nameof(TesterPresentCommand), nameof(AlwaysPingECU), nameof(ProtocolNumber), nameof(CustomInitString), nameof(DetectECUConnectionPID), nameof(ATSTIdx),
                                                                   nameof(AdaptiveTimings), nameof(DTCMode), nameof(WiFiServer), nameof(WiFiPort), nameof(ShowBadELMWarning), nameof(FuelConsumptionUnit), nameof(UseLitersForVolume), nameof(UseL100ForFuel), nameof(UseHoursePower),
                                                                   nameof(UseNmForTorque), nameof(AccelerationUseG), nameof(Use_km), nameof(Pressure_use_kpa), nameof(Flow_use_grams_sec), nameof(Use_celcium), nameof(UseUSGallon), nameof(ShowCodingAndService),
                                                                   nameof(AccelerationItems), nameof(SpeedPID2Bytes), nameof(KWPConcatResponseLines), nameof(CustomFuelAF), nameof(CustomFuelDensity), nameof(FilterRPM300), nameof(SpeedCorrectionFactor),
                                                                   nameof(IgnoreSupportedFlagForPIDs0166_0183), nameof(BoostCalculationMethodIdx), nameof(BoostCalculationMethod), nameof(HideDTCWithUncomplitedTests), nameof(SkipHeadersDTC),
                                                                   nameof(CalibrationStartTime), nameof(CalibrationStartOdometer), nameof(ZeroConsumptionWhenZero), nameof(ZeroConsumptionPIDId), nameof(ZeroConsumptionPIDCollection),
                                                                   nameof(CurbWeight), nameof(PassengersWeight), nameof(AdditionalWeight), nameof(DragCoefficient), nameof(DragArea), nameof(TireResistance), nameof(AmbientTemperature), nameof(BarometricPressure), nameof(FuelInTankVolume),
                                                                   nameof(DriverWeight), nameof(UseCustomPIDForZeroConsumption), nameof(FuelPriceForLitre), nameof(Currency), nameof(FilterWrongAFValues), nameof(AlwaysRecordFuelConsumption), nameof(MergeDriveCyclesTime),
                                                                   nameof(InjectorPIDCollection), nameof(ShowAirFuelBasedOnStoichiometric), nameof(InjectorFlow), nameof(FuelFlowCorrectionFactor), nameof(InjectorPid), nameof(FuelFlowCalculationSchemeIdx),
                                                                   nameof(FuelFlowUseFixedAFR), nameof(FuelFlowCalculationScheme), nameof(UseRPMFix), nameof(FuelTankCapacity), nameof(VE1000), nameof(VE2000), nameof(VE3000), nameof(VE4000), nameof(VE5000), nameof(VE6000), nameof(VE7000),
                                                                   nameof(VE8000), nameof(EngineCylinders), nameof(FuelTypeIdx), nameof(FuelType), nameof(EngineDisplacement), nameof(DetectZeroFuelConsumption), nameof(AndroidChartRenderingSafeMode), nameof(DarkMode), nameof(AutomaticallySwitchTheme),
                                                                   nameof(AutomaticallySwitchThemeAvailable), nameof(AndroidRecolorNavBar), nameof(AndroidUseFullscreen), nameof(ChartsView), nameof(MultiChartPauseHidden), nameof(MultiPidsSelected), nameof(PIDSortingMode), nameof(ShowPing), nameof(RecordData),
                                                                   nameof(LanguageChanged), nameof(Language), nameof(LiveDataShowTime), nameof(ChartShowAverageValue), nameof(SetChartMinMaxOnlyVisibleArea), nameof(ShowMinMaxValues), nameof(ChartsVisible), nameof(LiveDataPIDId0),
                                                                   nameof(LiveDataPIDId1), nameof(LiveDataPIDId2), nameof(LiveDataPIDId3), nameof(NoWiFiWarning), nameof(TryConnectToLastWiFiNetwork), nameof(RPMFixWarningShowed), nameof(FirstTimeLaunch), nameof(InfoShowed_Dashboard),
                                                                   nameof(InfoShowed_SpeedTest), nameof(InfoShowed_Mode06), nameof(InfoShowed_AllSensors), nameof(InfoShowed_EcoTests), nameof(InfoShowed_FreezeFrame), nameof(NissanWarningShowed), nameof(Mode06AttentionShow),
                                                                   nameof(LiveData_InfoShowed), nameof(InfoShowed_DTCPage), nameof(DashboardRearrangeOnRotation), nameof(DashboardHUDMode), nameof(DashboardTheme), nameof(Dashboard), nameof(DashboardLastPage), nameof(LastCarAvailableSensors),
                                                                   nameof(CurrentCarId), nameof(DTCReadingModeV2), nameof(DTCClearingModeV2), nameof(CurrentCarName), nameof(DTCReadingSequence), nameof(DTCClearingSequence), nameof(ForceOnlyOneProtocol), nameof(Mode01Prefix),
                                                                   nameof(ResponseMarkerLength), nameof(LastWiFiName), nameof(LastSuccessfulProtocol), nameof(AndroidRequestedStoragePermission), nameof(AndroidRequestedLocationPermission), nameof(CodingLastPlatformSelected),
                                                                   nameof(SendATZATE), nameof(HideArchiveDTC), nameof(IgnoreCodingErrors), nameof(VWTP20OpenSessionForDTCOperations), nameof(PIDOverridesData), nameof(ExpectedResponseCountOptimization),
                                                                   nameof(ExpectedResponseCountOptimizationAlways1ForKWPMode01), nameof(PidListLastViewByType), nameof(ReadPartialErrorAction), nameof(DTCFoundECUs), nameof(RecentColors), nameof(DashboardCircularGaugeAnimation),
                                                                   nameof(ForceUseManualFlowControlForCodingOperations), nameof(DatasetUploadMaxBlockSize), nameof(SendTesterPresentWhileLongUploadTimeMs), nameof(CustomCodings),
                                                                   nameof(AndroidRecolorStatusBarInDarkTheme), nameof(TraceLogs), "DebugLogs",  "AllowDebugLogs",  nameof(DatasetAllowed),  nameof(SensorsSearchOrderDefault),  nameof(ForceUseManualFlowControlWhileReadingData),  nameof(DashboardAnimation),
                                                                   nameof(DashboardHideTopControls),  nameof(DashboardAlignItemsToGrid), nameof(DashboardResizeHintDisplayed),  nameof(FuelHybridCar),  nameof(VagSendRebootAfterClear),  nameof(SearchForBTLEIfConnectionFailed), 
                                                                   nameof(SendTesterPresentWhileLongUploadTimeVag5f), nameof(RecordLocationData),  nameof(CANRequestSegmentationSTNLevel),  nameof(CANResponseSegmentationSTNLevel),  nameof(ReplaceATTAWithATCER),  nameof(ChartDisplayStyle), 
                                                                   nameof(ATCommandStateOptimization),  nameof(ATCRAOptimization),  nameof(BluetoothLocationWarningShowed), "RemoteUpdateState",  nameof(LastTimePatchUpdateChecked),  nameof(LastTimeNewVersionChecked),  nameof(LastTimeDBUpdateChecked),
                                                                   nameof(ForceProfileUpdateScheduled),  nameof(LastTimeLicenceChecked),  "LicenseState",  nameof(LicenseCheckPeriod),  nameof(IsRuIPCached),  nameof(DisplayPriratra), nameof(DisplayPriratraV2),   nameof(PriratraURL),  nameof(PurchaseResponseCached),
                                                                   nameof(UseServiceResponseForPositiveResponseMarker), nameof(BTLEShowDevicesWithoutName),  nameof(AutomaticReoptimization),  nameof(LiveDataListPageUpdateOnlyVisible),  "VWTP_TypeA23xv14PacketsSetupATST", 
                                                                   nameof(VWTP_ActiveConnectionTestTimeout),  nameof(VWTP_SendConnectionConfirmationPeriod),  nameof(DataRecordLineSplitterTime),  nameof(FlowControlOverrideMode),  nameof(Hstld4Apl),  nameof(ELM327ConnectionAttempts), 
                                                                   nameof(EV_Power_InvertValue),  nameof(SpeedCalibrationTaskPending),  nameof(FontSizePatch),  nameof(AccelerationTestSpeedSourcePid),  nameof(CheckOnlyPositiveResponseMarker),  nameof(PIDSelectorWithValuePreview), 
                                                                   nameof(StopConnectionAttemptsAfterFailsMinutes),  nameof(AllowProfilesBackgroundUpdate),  nameof(iOSDashboardUseFullscreen),  nameof(AddNissanConsult3Pids),  nameof(WhitelistDeviceActivated),  nameof(WhitelistDeviceSN),
                                                                   nameof(IgnoreProfilePidsTestScheduled),  nameof(CarPlayUpdateInterval),  nameof(CarPlayDashboardSelectedIndex),  nameof(BannedVersions),  nameof(NissanConsult3OpenCloseSession),  nameof(ProfileHasPids),  nameof(DroidGPCheckCurrencyR), 
                                                                   nameof(ShowConnectionStatusOverlay)};

        internal static string[] OnlinePatchAllowedList = new string[] { nameof(FilterRPM300), nameof(ExpectedResponseCountOptimization), nameof(ExpectedResponseCountOptimizationAlways1ForKWPMode01), nameof(PIDOverridesData),
                                                                         nameof(IgnoreSupportedFlagForPIDs0166_0183), nameof(UseRPMFix), nameof(UseServiceResponseForPositiveResponseMarker), nameof(ResponseMarkerLength), nameof(Mode01Prefix), nameof(CheckOnlyPositiveResponseMarker),
                                                                         nameof(ReadPartialErrorAction), "HideRequestResponseHistory", nameof(ProfilePIDsCollection), nameof(MinVersion), nameof(AvailableVersion), "HideRequestResponseHistory", "CachePartialErrorReadings", 
                                                                         "LoadPartialReadingFromCache", nameof(PerformSensorsScanByTesting), nameof(PriratraURL),  nameof(DisplayPriratra), nameof(DisplayPriratraV2)};

        internal bool DeveloperMode;
        bool? _DatasetAllowed = null;
        public bool DatasetAllowed
        {
            get => Get(ref _DatasetAllowed, nameof(DatasetAllowed), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                AllowInformationUploadToAdmin = value;
                SettingsChanged(nameof(DatasetAllowed), value);
            }
        }
        
        bool? _SensorsSearchOrderDefault = null;
        public bool SensorsSearchOrderDefault {
            get => Get(ref _SensorsSearchOrderDefault, nameof(SensorsSearchOrderDefault), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(SensorsSearchOrderDefault), value);
            }
        }
        
        bool? _ForceUseManualFlowControlWhileReadingData = null;
        public bool ForceUseManualFlowControlWhileReadingData {
            get => Get(ref _ForceUseManualFlowControlWhileReadingData, nameof(ForceUseManualFlowControlWhileReadingData), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ForceUseManualFlowControlWhileReadingData), value);
            }
        }
        
        bool? _DashboardAnimation = null;
        public bool DashboardAnimation
        {
            get => Get(ref _DashboardAnimation, nameof(DashboardAnimation), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(DashboardAnimation), value);
            }
        }
        
        bool? _DashboardHideTopControls = null;
        public bool DashboardHideTopControls {
            get => Get(ref _DashboardHideTopControls, nameof(DashboardHideTopControls), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(DashboardHideTopControls), value);
            }
        }
        
        bool? _DashboardAlignItemsToGrid = null;
        public bool DashboardAlignItemsToGrid {
            get => Get(ref _DashboardAlignItemsToGrid, nameof(DashboardAlignItemsToGrid), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(DashboardAlignItemsToGrid), value);
            }
        }
        
        bool? _DashboardResizeHintDisplayed = null;
        public bool DashboardResizeHintDisplayed {
            get => Get(ref _DashboardResizeHintDisplayed, nameof(DashboardResizeHintDisplayed), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(DashboardResizeHintDisplayed), value);
            }
        }
        
        bool? _FuelHybridCar = null;
        public bool FuelHybridCar
        {
            get => Get(ref _FuelHybridCar, nameof(FuelHybridCar), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(FuelHybridCar), value);
            }
        }
        
        bool? _VagSendRebootAfterClear = null;
        public bool VagSendRebootAfterClear {
            get => Get(ref _VagSendRebootAfterClear, nameof(VagSendRebootAfterClear), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(VagSendRebootAfterClear), value);
            }
        }
        
        bool? _SearchForBTLEIfConnectionFailed = null;
        public bool SearchForBTLEIfConnectionFailed
        {
            get => Get(ref _SearchForBTLEIfConnectionFailed, nameof(SearchForBTLEIfConnectionFailed), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(SearchForBTLEIfConnectionFailed), value);
            }
        }
        
        bool? _SendTesterPresentWhileLongUploadTimeVag5f = null;
        public bool SendTesterPresentWhileLongUploadTimeVag5f {
            get => Get(ref _SendTesterPresentWhileLongUploadTimeVag5f, nameof(SendTesterPresentWhileLongUploadTimeVag5f), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(SendTesterPresentWhileLongUploadTimeVag5f), value);
            }
        }
        
        bool? _RecordLocationData = null;
        public bool RecordLocationData {
            get => Get(ref _RecordLocationData, nameof(RecordLocationData), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(RecordLocationData), value);
            }
        }
        
        bool? _CANRequestSegmentationSTNLevel = null;
        public bool CANRequestSegmentationSTNLevel {
            get => Get(ref _CANRequestSegmentationSTNLevel, nameof(CANRequestSegmentationSTNLevel), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(CANRequestSegmentationSTNLevel), value);
            }
        }
        
        bool? _CANResponseSegmentationSTNLevel = null;
        public bool CANResponseSegmentationSTNLevel {
            get => Get(ref _CANResponseSegmentationSTNLevel, nameof(CANResponseSegmentationSTNLevel), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(CANResponseSegmentationSTNLevel), value);
            }
        }
        
        bool? _ReplaceATTAWithATCER = null;
        public bool ReplaceATTAWithATCER {
            get => Get(ref _ReplaceATTAWithATCER, nameof(ReplaceATTAWithATCER), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ReplaceATTAWithATCER), value);
            }
        }
        
        CaltaZo.Dashboard.ChartItemTypes? _ChartDisplayStyle = null;
        public ChartItemTypes ChartDisplayStyle {
            get => Get(ref _ChartDisplayStyle, nameof(ChartDisplayStyle), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ChartDisplayStyle), value);
            }
        }
        
        bool? _ATCommandStateOptimization = null;
        public bool ATCommandStateOptimization {
            get => Get(ref _ATCommandStateOptimization, nameof(ATCommandStateOptimization), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ATCommandStateOptimization), value);
            }
        }
        
        bool? _ATCRAOptimization = null;
        public bool ATCRAOptimization {
            get => Get(ref _ATCRAOptimization, nameof(ATCRAOptimization), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ATCRAOptimization), value);
            }
        }
        
        bool? _BluetoothLocationWarningShowed = null;
        public bool BluetoothLocationWarningShowed {
            get => Get(ref _BluetoothLocationWarningShowed, nameof(BluetoothLocationWarningShowed), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(BluetoothLocationWarningShowed), value);
            }
        }

        #region online updates related settings
        //last time checked for remote profile updates and patches
        long? _LastTimePatchUpdateChecked = null;
        [JsonIgnore]
        public long LastTimePatchUpdateChecked
        {
            get => Get(ref _LastTimePatchUpdateChecked, nameof(LastTimePatchUpdateChecked), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(LastTimePatchUpdateChecked), value);
            }
        }

        //last time checked for new version
        long? _LastTimeNewVersionChecked = null;
        [JsonIgnore]
        public long LastTimeNewVersionChecked
        {
            get => Get(ref _LastTimeNewVersionChecked, nameof(LastTimeNewVersionChecked), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(LastTimeNewVersionChecked), value);
            }
        }

        //last time checked for remote database update
        long? _LastTimeDBUpdateChecked = null;
        [JsonIgnore]
        public long LastTimeDBUpdateChecked
        {
            get => Get(ref _LastTimeDBUpdateChecked, nameof(LastTimeDBUpdateChecked), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(LastTimeDBUpdateChecked), value);
            }
        }

        //force profile update scheduled, updated once time after official profile update scheduled for release
        bool? _ForceProfileUpdateScheduled = null;
        [JsonIgnore]
        public bool ForceProfileUpdateScheduled
        {
            get => Get(ref _ForceProfileUpdateScheduled, nameof(ForceProfileUpdateScheduled), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ForceProfileUpdateScheduled), value);
            }
        }
        #endregion
        #endregion

        #region LICENSE CHECK
        long? _LastTimeLicenceChecked = null;
        [JsonIgnore]
        public long LastTimeLicenceChecked
        {
            get => Get(ref _LastTimeLicenceChecked, nameof(LastTimeLicenceChecked), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(LastTimeLicenceChecked), value);
            }
        }

        public TimeSpan LicenseCheckPeriod = TimeSpan.FromMinutes(30);

        #region PURCHASE
        bool isRuIPCached = false;
        bool displayPriratra = false;
        [JsonIgnore]
        public bool IsRuIPCached
        {
            get => isRuIPCached;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                isRuIPCached = value;
                if (value)
                {
                    DisplayPriratra = true;
                    DisplayPriratraV2 = new Random().Next(100) >= 50;
                }
            }
        }

        bool? _DisplayPriratraV2 = null;
        [JsonIgnore]
        public bool DisplayPriratra
        {
            get => Get<bool>(nameof(DisplayPriratra), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(DisplayPriratra), value);
            }
        }

        [JsonIgnore]
        public bool DisplayPriratraV2
        {
            get => Get(ref _DisplayPriratraV2, nameof(DisplayPriratraV2), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                SettingsChanged(nameof(DisplayPriratraV2), value);
            }
        }

        string _PriratraURL = null;
        [JsonIgnore]
        public string PriratraURL
        {
            get => Get(ref _PriratraURL, nameof(PriratraURL), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(PriratraURL), value);
            }
        }

        string _PurchaseResponseCached = null;
        public string PurchaseResponseCached
        {
            get => Get(ref _PurchaseResponseCached, nameof(PurchaseResponseCached), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(PurchaseResponseCached), value);
            }
        }
        #endregion
        #endregion

        #region TASK BASED SETTINGS - ADDED WHEN LOW IN TASK LIST
        bool? _UseServiceResponseForPositiveResponseMarker = null;
        public bool UseServiceResponseForPositiveResponseMarker
        {
            get => Get(ref _UseServiceResponseForPositiveResponseMarker, nameof(UseServiceResponseForPositiveResponseMarker), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(UseServiceResponseForPositiveResponseMarker), value);
            }
        }

        bool? _BTLEShowDevicesWithoutName = null;
        public bool BTLEShowDevicesWithoutName
        {
            get => Get(ref _BTLEShowDevicesWithoutName, nameof(BTLEShowDevicesWithoutName), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(BTLEShowDevicesWithoutName), value);
            }
        }

        //Only for obd2 and automatic adapter types
        bool? _AutomaticReoptimization = null; //automatically reoptimize CAN bus if it resulted with error
        public bool AutomaticReoptimization
        {
            get => Get(ref _AutomaticReoptimization, nameof(AutomaticReoptimization), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(AutomaticReoptimization), value);
            }
        }

        bool? _LiveDataListPageUpdateOnlyVisible = null; //should live data list page update only visible items
        public bool LiveDataListPageUpdateOnlyVisible
        {
            get => Get(ref _LiveDataListPageUpdateOnlyVisible, nameof(LiveDataListPageUpdateOnlyVisible), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(LiveDataListPageUpdateOnlyVisible), value);
            }
        }
        #endregion

        #region V2 VWTP SETTINGS FOR ADVANCED USERS
        string _VWTP_ChannelSetupATST = null; //Hex timeout for channel setup test (a3 ff) - decoded in ms, default = 25 (250ms)
        public string VWTP_ChannelSetupATST
        {
            get => Get(ref _VWTP_ChannelSetupATST, nameof(VWTP_ChannelSetupATST), "25");
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(VWTP_ChannelSetupATST), value);
            }
        }

        int? _VWTP_ActiveConnectionTestTimeout = null; //Timout to check whether WiFi adapter still connected to CAN bus via A3 command in ms; default = 3000ms
        public int VWTP_ActiveConnectionTestTimeout
        {
            get => Get(ref _VWTP_ActiveConnectionTestTimeout, nameof(VWTP_ActiveConnectionTestTimeout), 3000);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(VWTP_ActiveConnectionTestTimeout), value);
            }
        }

        int? _VWTP_SendConnectionConfirmationPeriod = null; //Period in ms for sending A3 ff packets, default = 1000ms
        public int VWTP_SendConnectionConfirmationPeriod
        {
            get => Get(ref _VWTP_SendConnectionConfirmationPeriod, nameof(VWTP_SendConnectionConfirmationPeriod), 1000);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(VWTP_SendConnectionConfirmationPeriod), value);
            }
        }

        int? _DataRecordLineSplitterTime = null;
        public int DataRecordLineSplitterTime
        {
            get => Get(ref _DataRecordLineSplitterTime, nameof(DataRecordLineSplitterTime), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(DataRecordLineSplitterTime), value);
            }
        }

        FlowControlOverrides? _FlowControlOverrideMode = null;
        public FlowControlOverrides FlowControlOverrideMode
        {
            get => Get(ref _FlowControlOverrideMode, nameof(FlowControlOverrideMode), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(FlowControlOverrideMode), value);
            }
        }
        #endregion

        #region V3 SETTINGS FOR ADVANCED USERS
        bool? _Hstld4Apl = null;
        public bool Hstld4Apl
        {
            get => Get(ref _Hstld4Apl, nameof(Hstld4Apl), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(Hstld4Apl), value);
            }
        }

        int? _ELM327ConnectionAttempts = null;
        public int ELM327ConnectionAttempts
        {
            get => Get(ref _ELM327ConnectionAttempts, nameof(ELM327ConnectionAttempts), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ELM327ConnectionAttempts), value);
            }
        }

        bool? _EV_Power_InvertValue = null;
        public bool EV_Power_InvertValue
        {
            get => Get(ref _EV_Power_InvertValue, nameof(EV_Power_InvertValue), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(EV_Power_InvertValue), value);
            }
        }
        #endregion

        #region SPEED TEST CALIBRATION TASK - ILLEGAL TO SHOW SPEED WINDOW IN BACKGROUND
        bool? _SpeedCalibrationTaskPending = null;
        public bool SpeedCalibrationTaskPending
        {
            get => Get(ref _SpeedCalibrationTaskPending, nameof(SpeedCalibrationTaskPending), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(SpeedCalibrationTaskPending), value);

                if (value == true)
                {
                    RunSpeedCalibrationTask();
                }
            }
        }
        #endregion

        #region TASK BASED SETTINGS

        #region FONT SIZE PATCH - ALLOWS TO SET ANY FONT SIZE (I.E. TO USE OWN SCALE)
        int? _FontSizePatch = null;
        [JsonIgnore]
        public int FontSizePatch
        {
            get => Get(ref _FontSizePatch, nameof(FontSizePatch), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(FontSizePatch), value);
            }
        }
        #endregion

        #region FIX SPEED TEST 
        int? _AccelerationTestSpeedSourcePid = null;
        public int AccelerationTestSpeedSourcePid
        {
            get => Get(ref _AccelerationTestSpeedSourcePid, nameof(AccelerationTestSpeedSourcePid), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set 
            { 
                SettingsChanged(nameof(AccelerationTestSpeedSourcePid), value); 
            }
        }
        #endregion

        #region FIX HYUNDAI PID FILTERING
        bool? _CheckOnlyPositiveResponseMarker = null;
        public bool CheckOnlyPositiveResponseMarker
        {
            get => Get(ref _CheckOnlyPositiveResponseMarker, nameof(CheckOnlyPositiveResponseMarker), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { SettingsChanged(nameof(CheckOnlyPositiveResponseMarker), value); }
        }
        #endregion

        #region PID SELECTOR
        bool? _PIDSelectorWithValuePreview = null;
        public bool PIDSelectorWithValuePreview
        {
            get => Get(ref _PIDSelectorWithValuePreview, nameof(PIDSelectorWithValuePreview), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(PIDSelectorWithValuePreview), value);
            }
        }
        #endregion
        #region STOP CONNECTION ATTEMPTS
        int? _StopConnectionAttemptsAfterFailsMinutes = null;
        public int StopConnectionAttemptsAfterFailsMinutes
        {
            get => Get(ref _StopConnectionAttemptsAfterFailsMinutes, nameof(StopConnectionAttemptsAfterFailsMinutes), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(StopConnectionAttemptsAfterFailsMinutes), value);
            }
        }
        #endregion
        #region ENABLE OR DISABLE PROFILES BACKGROUND UPDATE
        bool? _AllowProfilesBackgroundUpdate = null;
        public bool AllowProfilesBackgroundUpdate
        {
            get => Get(ref _AllowProfilesBackgroundUpdate, nameof(AllowProfilesBackgroundUpdate), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(AllowProfilesBackgroundUpdate), value);
            }
        }
        #endregion 

        #region UI FIXES
        bool? _DashboardiOSUseFullscreen = null;
        public bool iOSDashboardUseFullscreen
        {
            get => Get<bool>(nameof(iOSDashboardUseFullscreen), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(iOSDashboardUseFullscreen), value);
            }
        }
        #endregion

        #endregion

        #region HARDCODED PROFILE CHANGES
        bool? _AddNissanConsult3Pids = null;
        public bool AddNissanConsult3Pids
        {
            get => Get(ref _AddNissanConsult3Pids, nameof(AddNissanConsult3Pids), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(AddNissanConsult3Pids), value);
            }
        }
        #endregion

        #region WHITELIST DEVICE SUPPORT
        bool? _WhitelistDeviceActivated = null;
        [JsonIgnore]
        public bool WhitelistDeviceActivated
        {
            get => Get(ref _WhitelistDeviceActivated, nameof(WhitelistDeviceActivated), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(WhitelistDeviceActivated), value);
            }
        }

        string _WhitelistDeviceSN = null;
        [JsonIgnore]
        public string WhitelistDeviceSN
        {
            get => Get(ref _WhitelistDeviceSN, nameof(WhitelistDeviceSN), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(WhitelistDeviceSN), value);
            }
        }
        #endregion

        #region IGNORESKIPPIDS TASK
        bool? _IgnoreProfilePidsTestScheduled = null;
        public bool IgnoreProfilePidsTestScheduled
        {
            get => Get(ref _IgnoreProfilePidsTestScheduled, nameof(IgnoreProfilePidsTestScheduled), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(IgnoreProfilePidsTestScheduled), value);
            }
        }
        #endregion

        #region CARPLAY SCREEN FIELDS
        int? _CarPlayUpdateInterval = null;
        public int CarPlayUpdateInterval
        {
            get => Get(ref _CarPlayUpdateInterval, nameof(CarPlayUpdateInterval), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(CarPlayUpdateInterval), value);
            }
        }

        int? _CarPlayDashboardSelectedIndex = null;
        public int CarPlayDashboardSelectedIndex
        {
            get => Get(ref _CarPlayDashboardSelectedIndex, nameof(CarPlayDashboardSelectedIndex), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(CarPlayDashboardSelectedIndex), value);
            }
        }
        #endregion

        #region BANNED VERSIONS XML
        string _BannedVersions = null;
        public string BannedVersions
        {
            get => Get(ref _BannedVersions, nameof(BannedVersions), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(BannedVersions), value);
            }
        }
        #endregion

        #region NISSAN CONSULT3 OPEN CLOSE SESSION
        bool? _NissanConsult3OpenCloseSession = null;
        public bool NissanConsult3OpenCloseSession
        {
            get => Get(ref _NissanConsult3OpenCloseSession, nameof(NissanConsult3OpenCloseSession), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(NissanConsult3OpenCloseSession), value);
            }
        }
        #endregion

        #region PROFILE HAS PIDS
        bool? _ProfileHasPids = null;
        public bool ProfileHasPids
        {
            get => Get(ref _ProfileHasPids, nameof(ProfileHasPids), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ProfileHasPids), value);
            }
        }
        #endregion

        #region DROID UPDATE INAPP GP CURRENCY
        bool? _DroidGPCheckCurrencyR = null;
        public bool DroidGPCheckCurrencyR
        {
            get => Get(ref _DroidGPCheckCurrencyR, nameof(DroidGPCheckCurrencyR), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set 
            { 
                SettingsChanged(nameof(DroidGPCheckCurrencyR), value); 
            }
        }
        #endregion

        #region ADD CONNECTION STATUS OVERLAY

        bool? _ShowConnectionStatusOverlay = null;
        public bool ShowConnectionStatusOverlay
        {
            get => Get(ref _ShowConnectionStatusOverlay, nameof(ShowConnectionStatusOverlay), default);
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                SettingsChanged(nameof(ShowConnectionStatusOverlay), value);
            }
        }

        #endregion
        #endregion
    }
}
