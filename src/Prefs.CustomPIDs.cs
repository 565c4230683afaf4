/*
 * Custom PIDs are read once from the JSON file into a cached list and served from that cache
 * afterwards. Every write goes through SerializeCustomPIDs, which replaces the cache, rewrites the
 * file and rebuilds the profile's custom PID collection, so the three stay in step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ProfilesV2;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>The user's custom PIDs, kept as a JSON file in the app's files and handed to the profiles.</summary>
    public static partial class Prefs
    {
        public const string key_pids = "CustomPIDs.json";
        public const string key_ShowHiddenPIDs = "ShowHiddenPIDs";

        public static bool DontNotifyAppState { get; set; }

        static List<PIDInfo> customPIDs;

        /// <summary>
        /// Gives defaultValue when the key was never stored; otherwise the stored string is parsed
        /// as JSON with no target type.
        /// </summary>
        public static object GetValue(string key, Type type, object defaultValue) =>
            Preferences.ContainsKey(key) ? JsonConvert.DeserializeObject(Preferences.Get(key, null)) : defaultValue;

        /// <summary>
        /// The key is the file name under the app data folder, and the whole file is overwritten
        /// each time.
        /// </summary>
        public static void SetStringAsFile(string key, string value) => File.WriteAllText(Path.Combine(FileSystem.AppDataDirectory, key), value);

        /// <summary>The stored custom PIDs (read once; the same objects after that).</summary>
        public static List<PIDInfo> GetCustomPIDs()
        {
            if (customPIDs == null)
            {
                var file = Path.Combine(FileSystem.AppDataDirectory, key_pids);
                // A missing file and a file holding JSON null both give an empty list, so callers
                // never get null.
                customPIDs = File.Exists(file) ? JsonConvert.DeserializeObject<List<PIDInfo>>(File.ReadAllText(file)) ?? new List<PIDInfo>() : new List<PIDInfo>();
                HandToProfiles();
            }
            return customPIDs;
        }

        public static void SerializeCustomPIDs(List<PIDInfo> pids)
        {
            // The cache is replaced before writing, so GetCustomPIDs returns this same list
            // without rereading the file.
            customPIDs = pids;
            SetStringAsFile(key_pids, Util.SerializeObject(pids));
            HandToProfiles();
        }

        public static void RemoveCustomPID(PIDInfo pid)
        {
            var pids = GetCustomPIDs();
            // This removes from the cached list itself, and only the first equal item. An item
            // that is not in the list changes nothing, but the file is still rewritten.
            pids.Remove(pid);
            SerializeCustomPIDs(pids);
        }

        public static void ClearCustomPIDsList() => SerializeCustomPIDs(new List<PIDInfo>());

        /// <summary>The reader takes the custom PIDs from the profiles (FillCustomPIDS).</summary>
        static void HandToProfiles()
        {
            // Clearing first keeps repeated hand-offs from adding the same PIDs twice. Each
            // request is built before the PID is added.
            Profiles.Current.CustomPIDs.Clear();
            foreach (var pid in customPIDs)
            {
                pid.BuildRequest();
                Profiles.Current.CustomPIDs.Add(pid);
            }
        }
    }
}
