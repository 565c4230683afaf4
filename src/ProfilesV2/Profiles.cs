using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.ProfilesV2
{
	/// <summary>The vehicle profiles in use: the selected V2 profile and the user's custom PIDs.</summary>
	public partial class Profiles
	{
		public static Profiles Current { get; } = new Profiles();
		OBDReaderProfileV2 selectedProfileV2;
		bool savedProfileLooked;
		/// <summary>The profile in use; at a new start, the one whose name the settings kept.</summary>
		public OBDReaderProfileV2 SelectedProfileV2
		{
			get
			{
				if (selectedProfileV2 == null && !savedProfileLooked && CaltaZo.Settings.SharedSettings.Current.SelectedProfileV2Name is string name)
				{
					savedProfileLooked = true;
					selectedProfileV2 = new ProfileV2Model().BrandCollections().SelectMany(b => b).FirstOrDefault(p => p.Name == name);
				}
				return selectedProfileV2;
			}
			set => selectedProfileV2 = value;
		}
		public PIDCollection CustomPIDs { get; } = new PIDCollection();
	}

	/// <summary>A vehicle profile: its name and the PIDs it reads.</summary>
	public partial class OBDReaderProfileV2
	{
		public string Name { get; set; }
		public PIDCollection PIDs { get; } = new PIDCollection();
		public IEnumerable<IPID> PIDCollection => PIDs;
	}

	/// <summary>The profile of the first settings format: the generic OBD2 PIDs.</summary>
	public partial class ProfilesOld
	{
		public static ProfilesOld Current { get; } = new ProfilesOld();
		public OBDReaderProfile SelectedProfile { get; } = new OBDReaderProfile();
	}

	public partial class OBDReaderProfile
	{
		public PIDCollection PIDCollection { get; } = new PIDCollection();
	}

	public static partial class DefaultProfileV2
	{
		public const string DefaultName = "Default";
	}
}
