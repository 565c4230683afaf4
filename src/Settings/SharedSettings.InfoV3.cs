/*
 * Stores info-page values as settings. Each getter passes its nullable field, its own name and a
 * default (empty string, 0 or false) to Get. Each setter hands the new value to SettingsChanged
 * under the same name, so the field, the name and the property must stay matched.
 */
namespace CaltaZo.Settings
{
	public partial class SharedSettings
	{
		string _PartnerCode1 = null;
		/// <summary>The first partner code typed on the info page.</summary>
		public string PartnerCode1 { get => Get(ref _PartnerCode1, nameof(PartnerCode1), string.Empty); set => SettingsChanged(nameof(PartnerCode1), value); }

		string _PartnerCode2 = null;
		/// <summary>The second partner code typed on the info page.</summary>
		public string PartnerCode2 { get => Get(ref _PartnerCode2, nameof(PartnerCode2), string.Empty); set => SettingsChanged(nameof(PartnerCode2), value); }

		double? _PartnerCode1Distance = null;
		public double PartnerCode1Distance { get => Get(ref _PartnerCode1Distance, nameof(PartnerCode1Distance), 0d); set => SettingsChanged(nameof(PartnerCode1Distance), value); }

		double? _PartnerCode2Distance = null;
		public double PartnerCode2Distance { get => Get(ref _PartnerCode2Distance, nameof(PartnerCode2Distance), 0d); set => SettingsChanged(nameof(PartnerCode2Distance), value); }

		/// <summary>
		/// SettingsPropertiesV3.DeviceMode holds this same name, and the V3 settings pages use it
		/// to follow changes.
		/// </summary>
		int? _DeviceMode = null;
		/// <summary>Which extra sections the info page shows (0 = none).</summary>
		public int DeviceMode { get => Get(ref _DeviceMode, nameof(DeviceMode), 0); set => SettingsChanged(nameof(DeviceMode), value); }

		bool? _SkipMainScreenLink = null;
		public bool SkipMainScreenLink { get => Get(ref _SkipMainScreenLink, nameof(SkipMainScreenLink), false); set => SettingsChanged(nameof(SkipMainScreenLink), value); }
	}
}
