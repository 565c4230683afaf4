using CaltaZo.Models;

namespace CaltaZo.Views.ProgressControls
{
    public static partial class CircularView
    {
        /// <summary>The screen's class by its shorter side in device-independent units.</summary>
        public static ScreenSize GetPlatformScaledScreenSize(double width, double height)
        {
            var side = width < height ? width : height;
            return side < 360 ? ScreenSize.Small : side < 600 ? ScreenSize.Medium : ScreenSize.Large;
        }
    }
}
