/*
 * Keeps each reading profile's custom PID list in one JSON file in the app data folder, as a
 * dictionary from profile name to list. SaveCustomPidSettings rewrites the whole file from the
 * profiles in memory. StoredCustomPidList reads one name's list back when the profile store first
 * makes that profile.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using CaltaZo.Classes;
using Newtonsoft.Json;

namespace CaltaZo.ReadingProfiles
{
    public partial class ReadingProfile
    {
        /// <summary>The profile's custom PID coding list, by index.</summary>
        public CustomPidList CustomPidList { get; set; } = new CustomPidList();
    }

    public partial class CustomPidList
    {
        public ConcurrentDictionary<ushort, Custompid> Pids { get; set; } = new ConcurrentDictionary<ushort, Custompid>();
    }

    public partial class PidProfileStore
    {
        static string CustomPidFile => Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "custompidlists.json");

        /// <summary>Stores every profile's custom PID list by the profile's name.</summary>
        public void SaveCustomPidSettings()
        {
            var lists = new Dictionary<string, CustomPidList>();
            // Profiles without a name are skipped because the name is the key; if two profiles
            // share a name, the later one in the enumeration overwrites the earlier.
            foreach (var profile in profiles.Values)
                if (profile.Name != null)
                    lists[profile.Name] = profile.CustomPidList;
            File.WriteAllText(CustomPidFile, JsonConvert.SerializeObject(lists));
        }

        /// <summary>The stored custom PID list of a profile, or an empty one.</summary>
        static CustomPidList StoredCustomPidList(string name)
        {
            if (!File.Exists(CustomPidFile)) return new CustomPidList();
            var lists = JsonConvert.DeserializeObject<Dictionary<string, CustomPidList>>(File.ReadAllText(CustomPidFile));
            // A missing file, a file holding JSON null, or a name not in the file each yield a
            // fresh empty list.
            return lists != null && lists.TryGetValue(name, out var list) ? list : new CustomPidList();
        }
    }
}
