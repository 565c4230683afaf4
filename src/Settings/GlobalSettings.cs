namespace CaltaZo.Settings
{
    /// <summary>The app-wide settings object; its theme is the one the user chose in Session.Settings.</summary>
    public partial class GlobalSettings
    {
        public static GlobalSettings Instance { get; private set; }

        public AppTheme GlobalTheme => Session.Settings.SelectedTheme == 1 ? new LightTheme() : Session.Settings.SelectedTheme == 2 ? new GoldTheme() : (AppTheme)new DarkTheme();

        public static void RegisterSettings() => Instance ??= new GlobalSettings();
    }
}
