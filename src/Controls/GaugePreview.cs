/*
 * Wraps a single label showing "0" and resizes its font on each layout pass, using the size set
 * for the current screen orientation.
 */
using Xamarin.Forms;

namespace CaltaZo.Controls
{
    /// <summary>A gauge's value text whose font size follows the screen's orientation.</summary>
    public class GaugePreview : ContentView
    {
        readonly Label value = new Label { Text = "0" };

        public GaugePreview() => Content = value;

        public int FontSizePortrait { get; set; }
        public int FontSizeLandscape { get; set; }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            var size = Globals.AppScreenOrientation == EScreenOrientation.Portrait ? FontSizePortrait : FontSizeLandscape;
            // A size of 0, the default of an unset property, keeps the label's current font size.
            if (size > 0) value.FontSize = size;
        }
    }
}
