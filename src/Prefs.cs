using System;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>The info page's view of the stored settings; the settings are Session.Settings.</summary>
    public static partial class Prefs
    {
        public const string key_AllowAnalisticsTracking = "AllowAnalisticsTracking";

        public static bool Debug { get => Preferences.Get(nameof(Debug), false); set => Preferences.Set(nameof(Debug), value); }

        public static object GetValue(string key, Type type) => JsonConvert.DeserializeObject(Preferences.Get(key, "false"));

        /// <summary>An id of this installation, made once.</summary>
        public static string CurrentDeviceSystemID
        {
            get
            {
                var id = Preferences.Get(nameof(CurrentDeviceSystemID), null);
                if (id == null)
                    Preferences.Set(nameof(CurrentDeviceSystemID), id = Guid.NewGuid().ToString("N"));
                return id;
            }
        }

        public static string GetDefaultSettingsFileName() => "settings.json";
        public static string GetStoredSettingsJSON() => JsonConvert.SerializeObject(Session.Settings);

        public static void StoreSettingsJSON(string json)
        {
            JsonConvert.PopulateObject(json, Session.Settings);
            Session.Settings.Save();
        }

        /// <summary>Custom PIDs are kept with the live data settings; nothing of them is in this file.</summary>
        public static void RestoreCustomPIDsFromJSON() { }

        /// <summary>The app state saved by an older run no longer applies.</summary>
        public static void ResetStaleSettings()
        {
            Session.Settings.LatestAppState = null;
            Session.Settings.Save();
        }
    }
}
