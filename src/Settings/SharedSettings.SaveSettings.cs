using System.Linq;

namespace CaltaZo.Settings
{
    public partial class SharedSettings
    {
        /// <summary>Writes the settings to storage (the older pages' name for Save).</summary>
        public void SaveSettings() => Save();

        /// <summary>The stored settings as one JSON object: each setting's name with its stored value.</summary>
        public string ExportJSON()
        {
            Save();
            var values = new System.Collections.Generic.Dictionary<string, string>();
            foreach (var f in GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(f => f.Name.StartsWith("_")))
                if (Xamarin.Essentials.Preferences.Get(f.Name.Substring(1), (string)null) is string v)
                    values[f.Name.Substring(1)] = v;
            return Newtonsoft.Json.JsonConvert.SerializeObject(values);
        }

        /// <summary>A purchase, licence or trial state: no settings file sets it.</summary>
        static readonly System.Text.RegularExpressions.Regex PaidState = new System.Text.RegularExpressions.Regex("Purchase|Licen[cs]e|Trial|FreePeriod|Whitelist");

        /// <summary>
        /// Stores the settings of an exported JSON object and reads all settings afresh. Only the
        /// app's settings are taken, never a paid state, and the free version's coding counter never goes down.
        /// </summary>
        public void ImportJSON(string json)
        {
            foreach (var kv in Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(json))
                if (GetType().GetField("_" + kv.Key, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null && !PaidState.IsMatch(kv.Key))
                    Xamarin.Essentials.Preferences.Set(kv.Key, kv.Key == nameof(CodingsCounter) ? System.Math.Max(CodingsCounter, int.Parse(kv.Value)).ToString() : kv.Value);
            AutoInit();
            NotifyPropertyChanged(nameof(SelectedTheme));
        }

        /// <summary>The image the dashboard shows as its background; empty for none.</summary>
        string _DashboardBackgroundImage;
        public string DashboardBackgroundImage { get => Get(ref _DashboardBackgroundImage, nameof(DashboardBackgroundImage), string.Empty); set => SettingsChanged(nameof(DashboardBackgroundImage), value); }

        /// <summary>The link the app is held to while its settings are swapped (not stored).</summary>
        public EConnectionChannelType bluetoothConnectionForce;
    }
}
