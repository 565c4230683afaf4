/*
 * Reads the main page's connection settings from Xamarin.Essentials Preferences. Option<T> keeps
 * each value as JSON under a key with the "option_" prefix and returns its fallback until a value
 * is set.
 */
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace SettingsView
{
    public enum BTConnectionRetryOption { Never, Always }
    public enum ConnectionMode { Normally }

    /// <summary>The main page's connection options, kept in the preferences.</summary>
    public static partial class Options
    {
        public static ST_Settings ST_Settings { get; } = new ST_Settings();
    }

    public partial class ST_Settings
    {
        public bool? CheckOCVersionForDataReading => Preferences.Get(nameof(CheckOCVersionForDataReading), false);
        public Option<bool?> SimulationOption { get; } = new Option<bool?>(nameof(SimulationOption), false);
        public Option<string> OBD_ADAPTER { get; } = new Option<string>(nameof(OBD_ADAPTER), "WiFi");
        public ConnectionMode ConnectionMode => ConnectionMode.Normally;
        /// <summary>
        /// The stored integer is cast to the enum, and a missing preference gives 0, which is
        /// Never.
        /// </summary>
        public BTConnectionRetryOption BTConnectionRetryOption => (BTConnectionRetryOption)Preferences.Get(nameof(BTConnectionRetryOption), 0);
    }

    /// <summary>One stored option.</summary>
    public partial class Option<T>
    {
        readonly string key;
        readonly T fallback;
        public Option(string key, T fallback) { this.key = "option_" + key; this.fallback = fallback; }
        public T Value
        {
            // A missing key gives the fallback, so OBD_ADAPTER reads "WiFi" until it is set; a
            // stored value is parsed from JSON.
            get { var s = Preferences.Get(key, null); return s == null ? fallback : JsonConvert.DeserializeObject<T>(s); }
            set => Preferences.Set(key, JsonConvert.SerializeObject(value));
        }
    }
}
