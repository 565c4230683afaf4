using Xamarin.Essentials;

namespace CaltaZo
{
    public partial class AppSettings
    {
        /// <summary>The adapter echoes each command before its reply (the reader's start sends AT E0, so off unless set).</summary>
        public static bool EchoOn { get => Preferences.Get("EchoOn", false); set => Preferences.Set("EchoOn", value); }

        /// <summary>Values are shown in metric units (the settings' unit type is not imperial).</summary>
        public static bool UseMetricUnits => !ViewModels.LiveDataPIDModel.ImperialUnits(new Services.Settings.SettingsManager());
    }
}
