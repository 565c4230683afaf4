namespace CaltaZo.Settings
{
    public partial class SharedSettings
    {
        /// <summary>Writes the settings to storage (the older pages' name for Save).</summary>
        public void SaveSettings() => Save();

        /// <summary>The image the dashboard shows as its background; empty for none.</summary>
        string _DashboardBackgroundImage;
        public string DashboardBackgroundImage { get => Get(ref _DashboardBackgroundImage, nameof(DashboardBackgroundImage), string.Empty); set => SettingsChanged(nameof(DashboardBackgroundImage), value); }

        /// <summary>The link the app is held to while its settings are swapped (not stored).</summary>
        public EConnectionChannelType bluetoothConnectionForce;
    }
}
