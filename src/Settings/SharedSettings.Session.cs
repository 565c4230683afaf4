/*
 * Declares the settings that the app's start and its interface read. Each is stored as a
 * preference under its property name. A value setting caches in a nullable field and a text
 * setting in a string field. A null field means the setting has not been read yet, so the first
 * get loads it: strings as raw text, other types as JSON. If the preference is missing or cannot
 * be parsed, the get falls back to the default given inline.
 */
using System;

namespace CaltaZo.Settings
{
	/// <summary>The settings that the app's start and its interface read through Session.Settings.</summary>
	public partial class SharedSettings
	{
		/// <summary>
		/// A stored value that does not parse as an int falls back to 0 through Load's catch.
		/// </summary>
		int? _SelectedTheme;
		public int SelectedTheme { get => Get(ref _SelectedTheme, nameof(SelectedTheme), 0); set => SettingsChanged(nameof(SelectedTheme), value); }

		double? _FontScaleModifierPercent;
		/// <summary>
		/// 100 is the unscaled font size; fontSizeBump turns every 10 points into one step, so 120
		/// gives (120 - 100) / 10 = 2.
		/// </summary>
		public double FontScaleModifierPercent { get => Get(ref _FontScaleModifierPercent, nameof(FontScaleModifierPercent), 100); set => SettingsChanged(nameof(FontScaleModifierPercent), value); }

		string _LanguageCode;
		public string LanguageCode { get => Get(ref _LanguageCode, nameof(LanguageCode), "en"); set => SettingsChanged(nameof(LanguageCode), value); }

		/// <summary>
		/// Has no backing field, so every read goes to the preferences, and Save and AutoInit skip
		/// it. The setter's lookup of "_CommunicationProtocolVersionConversion" finds nothing, so
		/// only the preference is written. A null value is stored as the JSON text "null" and reads
		/// back as null.
		/// </summary>
		public int? CommunicationProtocolVersionConversion { get => Get<int?>(nameof(CommunicationProtocolVersionConversion), null); set => SettingsChanged(nameof(CommunicationProtocolVersionConversion), value); }

		bool? _PrefAutoLogClearAfterDays;
		public bool PrefAutoLogClearAfterDays { get => Get(ref _PrefAutoLogClearAfterDays, nameof(PrefAutoLogClearAfterDays), false); set => SettingsChanged(nameof(PrefAutoLogClearAfterDays), value); }

		int? _AutoLogClearAfterDays;
		public int AutoLogClearAfterDays { get => Get(ref _AutoLogClearAfterDays, nameof(AutoLogClearAfterDays), 30); set => SettingsChanged(nameof(AutoLogClearAfterDays), value); }

		bool? _LocationLoggingEnabled;
		public bool LocationLoggingEnabled { get => Get(ref _LocationLoggingEnabled, nameof(LocationLoggingEnabled), false); set => SettingsChanged(nameof(LocationLoggingEnabled), value); }

		bool? _LoggerServiceEnabled;
		public bool LoggerServiceEnabled { get => Get(ref _LoggerServiceEnabled, nameof(LoggerServiceEnabled), false); set => SettingsChanged(nameof(LoggerServiceEnabled), value); }

		bool? _PreventPhoneFromGoingToSleep;
		public bool PreventPhoneFromGoingToSleep { get => Get(ref _PreventPhoneFromGoingToSleep, nameof(PreventPhoneFromGoingToSleep), false); set => SettingsChanged(nameof(PreventPhoneFromGoingToSleep), value); }

		DateTime? _LastSaveFuelTrackingData;
		/// <summary>
		/// Until a value is saved, the getter returns default(DateTime), the earliest date.
		/// </summary>
		public DateTime LastSaveFuelTrackingData { get => Get(ref _LastSaveFuelTrackingData, nameof(LastSaveFuelTrackingData), default); set => SettingsChanged(nameof(LastSaveFuelTrackingData), value); }

		string _LatestAppState;
		/// <summary>
		/// Null default: nothing is cached until a value is stored, so each get reads the
		/// preference again.
		/// </summary>
		public string LatestAppState { get => Get(ref _LatestAppState, nameof(LatestAppState), null); set => SettingsChanged(nameof(LatestAppState), value); }

		string _BluetoothDeviceName;
		public string BluetoothDeviceName { get => Get(ref _BluetoothDeviceName, nameof(BluetoothDeviceName), null); set => SettingsChanged(nameof(BluetoothDeviceName), value); }
	}
}
