using System.Collections.Generic;
using CaltaZo.Settings;

namespace CaltaZo.AppDataHolder
{
	/// <summary>The second settings format: the profile's changed and disabled PIDs and the values the settings hand on.</summary>
	public partial class SettingsV2
	{
		public const string DefaultProfileV2Name = "default";
		public const string DefaultEmptyBrand = "generic";
		public static SettingsV2 Current => SharedSettings.Current.AppSettings;

		public string SelectedProfileV2Name => SharedSettings.Current.SelectedProfileV2Name;
		public string SelectedBrand => SharedSettings.Current.SelectedBrand;
		public int BhW { get; set; }
		public ProfileSettings Profile { get; } = new ProfileSettings();
		public BoostCalculationMethods BoostCalculationMethod { get; set; }
		public FuelFlowCalculationSchemes FuelFlowCalculationScheme { get; set; }
		public int Language { get; set; }

		/// <summary>Per profile: PID id -> its changed definition, and the disabled PID ids.</summary>
		public partial class ProfileSettings
		{
			public Dictionary<int, string> PIDs { get; } = new Dictionary<int, string>();
			public List<int> DisabledPIDs { get; } = new List<int>();
		}
	}
}
