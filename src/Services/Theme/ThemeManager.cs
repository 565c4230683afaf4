namespace CaltaZo.Services.Theme
{
    /// <summary>The theme in use as day or night colours: night is the dark theme (Session.Settings.SelectedTheme 0).</summary>
    public partial class ThemeManager
    {
        public enum ThemeColors { Day, Night }

        public ThemeColors OurTheme => Session.Settings.SelectedTheme == 0 ? ThemeColors.Night : ThemeColors.Day;
    }
}
