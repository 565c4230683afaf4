using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo.Settings
{
    /// <summary>Settings of the trouble-code screens, kept in the preferences.</summary>
    public partial class DiagnosticSettings
    {
        /// <summary>Show the panel of codes the unit reported in a bad form.</summary>
        public bool IsBadDTCsRead { get; set; }
        /// <summary>Open the unit list page (DTCv2) rather than the wizard.</summary>
        public bool IsNewStyleDTC { get; set; } = true;
        public Vehicle VehicleInEdit { get; set; } = new Vehicle();

        public static DiagnosticSettings Load()
            => JsonConvert.DeserializeObject<DiagnosticSettings>(Preferences.Get(nameof(DiagnosticSettings), "{}")) ?? new DiagnosticSettings();

        public void Save() => Preferences.Set(nameof(DiagnosticSettings), JsonConvert.SerializeObject(this));
    }
}
