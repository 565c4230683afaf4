using Xamarin.Essentials;

namespace CaltaZo.Help
{
    /// <summary>Tells a size change the device made (the screen turned) from one the page made itself.</summary>
    public class ScreenSizeHelper
    {
        double width, height;

        public ScreenSizeHelper() => ResetScreenSizeChangeDetector();

        public bool IsScreenSizeChangedByDevice()
        {
            var d = DeviceDisplay.MainDisplayInfo;
            return d.Width != width || d.Height != height;
        }

        public void ResetScreenSizeChangeDetector()
        {
            var d = DeviceDisplay.MainDisplayInfo;
            width = d.Width;
            height = d.Height;
        }
    }
}
