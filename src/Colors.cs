/*
 * Maps the app's named colours onto the dark and light themes' accent, background and frame
 * colours, plus two fixed colours; every read builds a new theme instance and takes its colour
 * from it.
 */
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The app's named colours, taken from its themes.</summary>
    public static partial class Colors
    {
        public static Color MainColor => new DarkTheme().AccentColor;
        public static Color MainColorBack => new LightTheme().AccentColor;
        public static Color TextColorSecondary => Color.Gray;
        public static Color BackColorDark => new DarkTheme().BackgroundColor;
        public static Color BackColorWhite => new LightTheme().BackgroundColor;
        public static Color BackColorDarkWhite => new LightTheme().FrameColor;
        public static Color White => Color.White;
    }
}
