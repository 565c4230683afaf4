using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.DataRecorder
{
    /// <summary>The colours of the paid map page, taken from one of the app's themes.</summary>
    public class MapTheme
    {
        public string name { get; set; }
        public Color background { get; set; }
        public Color background2 { get; set; }
        public Color text1 { get; set; }
        public Color buttonBackground { get; set; }

        public static MapTheme From(AppTheme theme) => new MapTheme
        {
            name = theme.GetType().Name,
            background = theme.BackgroundColor,
            background2 = theme.FrameColor,
            text1 = theme.ForegroundColor,
            buttonBackground = theme.AccentColor
        };
    }

    /// <summary>The themes the map page offers, in the order of the app's theme setting (dark, light, gold).</summary>
    public class MapThemeManager
    {
        public List<MapTheme> Themes { get; } = new List<MapTheme> { MapTheme.From(new DarkTheme()), MapTheme.From(new LightTheme()), MapTheme.From(new GoldTheme()) };
    }

    public static partial class DataRecorderLibrary
    {
        const string ThemeKey = "map_theme", LayoutKey = "map_layout";

        public static MapThemeManager themeManager { get; } = new MapThemeManager();

        static MapTheme theme;
        /// <summary>The map page's theme: the one saved, else the app's own theme.</summary>
        public static MapTheme currentTheme
        {
            get
            {
                if (theme == null)
                {
                    int i = Preferences.Get(ThemeKey, Session.Settings.SelectedTheme);
                    theme = themeManager.Themes[i >= 0 && i < themeManager.Themes.Count ? i : 0];
                }
                return theme;
            }
            set => theme = value;
        }

        /// <summary>The map page's chart panel state: 5 collapsed, 6 expanded.</summary>
        public static int iSeeMapPageWorksProperly { get; set; } = Preferences.Get(LayoutKey, 5);

        public static void SaveAppSettings()
        {
            Preferences.Set(ThemeKey, themeManager.Themes.IndexOf(currentTheme));
            Preferences.Set(LayoutKey, iSeeMapPageWorksProperly);
        }
    }
}
