namespace CaltaZo.Dashboard.Themes
{
    public enum DashboardTheme { Default, Neon }

    /// <summary>The dashboards' look, kept in the settings' DashboardTheme.</summary>
    public static partial class DashboardThemeManager
    {
        public static void SetTheme(DashboardTheme theme) => Session.Settings.DashboardTheme = (int)theme;
    }
}
