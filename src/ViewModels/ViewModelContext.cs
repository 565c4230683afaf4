using Xamarin.Forms;

namespace CaltaZo.ViewModels
{
    /// <summary>The app-wide view models that pages reach.</summary>
    public static partial class ViewModelContext
    {
        public static ThemeManager ThemeManager { get; } = new ThemeManager();
    }

    /// <summary>The app's look as the welcome pages name it; it is the theme kept in Session.Settings.SelectedTheme (0 dark, 1 light, 2 gold).</summary>
    public partial class ThemeManager
    {
        public enum Theme { System, Dark, LightSoft, LightStrong }

        public Theme CurrentTheme => Session.Settings.SelectedTheme == 0 ? Theme.Dark : Session.Settings.SelectedTheme == 1 ? Theme.LightStrong : Theme.System;

        /// <summary>System follows the phone's dark or light mode.</summary>
        public void SetTheme(Theme theme) => Session.Settings.SelectedTheme =
            theme == Theme.Dark || theme == Theme.System && Application.Current.RequestedTheme == OSAppTheme.Dark ? 0 : 1;
    }
}
