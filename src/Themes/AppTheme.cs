/*
 * Three looks (dark, light, gold) each give fixed background, foreground, frame and accent colours
 * through an abstract base. The base also carries a font size percentage that defaults to 100. The
 * colours are computed properties, built from their hex text or named colour on every read.
 */
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>
    /// The colours of one look of the app. RenewResourceAppTheme copies them into the
    /// application's resources under their property names.
    /// </summary>
    public abstract class AppTheme
    {
        /// <summary>
        /// Settable on each instance, unlike the colours, which a subclass fixes.
        /// </summary>
        public double FontSizeModifierPercent { get; set; } = 100;
        public abstract Color BackgroundColor { get; }
        public abstract Color ForegroundColor { get; }
        public abstract Color FrameColor { get; }
        public abstract Color AccentColor { get; }
    }

    public class DarkTheme : AppTheme
    {
        public override Color BackgroundColor => Color.FromHex("#121212");
        public override Color ForegroundColor => Color.White;
        public override Color FrameColor => Color.FromHex("#1E1E1E");
        public override Color AccentColor => Color.FromHex("#2196F3");
    }

    public class LightTheme : AppTheme
    {
        public override Color BackgroundColor => Color.White;
        public override Color ForegroundColor => Color.Black;
        public override Color FrameColor => Color.FromHex("#F0F0F0");
        public override Color AccentColor => Color.FromHex("#1976D2");
    }

    public class GoldTheme : AppTheme
    {
        public override Color BackgroundColor => Color.FromHex("#1A1408");
        public override Color ForegroundColor => Color.FromHex("#F5DEB3");
        public override Color FrameColor => Color.FromHex("#2B2110");
        public override Color AccentColor => Color.FromHex("#D4AF37");
    }
}
