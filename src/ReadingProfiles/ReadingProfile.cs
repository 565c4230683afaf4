using System.Collections.Generic;
using System.Linq;
using CaltaZo.AppDataHolder;
using CaltaZo.Norvirio;

namespace CaltaZo.ReadingProfiles
{
    /// <summary>
    /// A reading profile's PID rules: Disabled holds a PID id and whether it is disabled (non-zero) for the profile.
    /// The current profile's rules come from and go back to the settings' disabled PIDs, which the reader skips.
    /// </summary>
    public partial class ReadingProfile
    {
        public string Name { get; set; }
        public int ECU_ID { get; set; }
        public int PidVisibilityMode { get; set; }
        public bool? DisabledSetLock { get; set; }
        public Dictionary<ushort, int> Disabled { get; set; } = new Dictionary<ushort, int>();

        public ReadingProfile Clone() => new ReadingProfile { Name = Name, ECU_ID = ECU_ID, PidVisibilityMode = PidVisibilityMode, DisabledSetLock = DisabledSetLock, Disabled = new Dictionary<ushort, int>(Disabled), CustomPidList = CustomPidList };

        public bool IsDisabled(int id) => id >= 0 && id <= ushort.MaxValue && Disabled.TryGetValue((ushort)id, out var v) && v != 0;
    }

    /// <summary>The reading profiles by the hash of their name; the current one is made from the settings when first asked for.</summary>
    public partial class PidProfileStore
    {
        readonly Dictionary<int, ReadingProfile> profiles = new Dictionary<int, ReadingProfile>();

        /// <summary>The settings' disabled PIDs as the profiles last took or gave them.</summary>
        List<int> synced = new List<int>();

        public Dictionary<int, ReadingProfile> Profiles
        {
            get
            {
                var name = NorvirioVM.CurrentReadingProfile;
                var settings = SettingsV2.Current.Profile.DisabledPIDs;
                if (!profiles.TryGetValue(name.GetHashCode(), out var current))
                    profiles[name.GetHashCode()] = current = new ReadingProfile { Name = name, CustomPidList = StoredCustomPidList(name) };
                else if (settings.SequenceEqual(synced))
                    return profiles;
                // first use, or the settings' disabled PIDs were changed elsewhere: the current profile takes them
                current.Disabled = settings.Where(id => id >= 0 && id <= ushort.MaxValue).Distinct().ToDictionary(id => (ushort)id, id => 1);
                synced = settings.ToList();
                return profiles;
            }
        }

        /// <summary>Hands the current profile's disabled PIDs to the settings (the reader no longer requests them) and stores them.</summary>
        public void SaveAppSettings()
        {
            var current = Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()];
            var disabled = SettingsV2.Current.Profile.DisabledPIDs;
            disabled.Clear();
            disabled.AddRange(current.Disabled.Where(d => d.Value != 0).Select(d => (int)d.Key));
            Settings.SharedSettings.Current.DisabledProfilePIDsCollection = string.Join(",", disabled);
            synced = disabled.ToList();
        }
    }
}
