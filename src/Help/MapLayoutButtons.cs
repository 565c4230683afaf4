using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.Help
{
    /// <summary>The pages that lay out the map's buttons.</summary>
    public enum TypeOfWindow { MapWithMultiChartV2 }

    /// <summary>The map's row of buttons: collapsed it shows its first button only, expanded all of them.</summary>
    public class MapLayoutButtons : StackLayout
    {
        public MapLayoutButtons() => Orientation = StackOrientation.Horizontal;

        public void SetupVisibleLayoutButtons(TypeOfWindow window, bool expanded)
        {
            for (int i = 1; i < Children.Count; i++)
                Children[i].IsVisible = expanded;
        }
    }

    /// <summary>The accelerometer's marker: its icon and where it stands along the bar.</summary>
    public class AccelTriangle : ContentView
    {
        readonly Image icon = new Image();
        string iconName;

        public AccelTriangle() => Content = icon;

        /// <summary>The marker's places along the bar, one a reading step.</summary>
        public double[] XPosArray { get; set; } = new double[0];

        public double XPosProperty { get => TranslationX; set => TranslationX = value; }

        public string AccelIconName
        {
            get => iconName;
            set { iconName = value; icon.Source = new FileImageSource { File = value + ".png" }; }
        }
    }

    /// <summary>The line under the acceleration arrow: its colour, thickness and where its arrow stands.</summary>
    public class AccentLine : BoxView
    {
        public double StrokeThickness { get => HeightRequest; set => HeightRequest = value; }
        public TextAlignment HorizontalTextAlignment { get; set; }
    }

    public static class PageAnimationExtensions
    {
        /// <summary>Moves the page's content (its grid) to the given offset.</summary>
        public static Task<bool> TranslateGridTo(this ContentPage page, double x, double y, uint length, Easing easing) => page.Content.TranslateTo(x, y, length, easing);
    }
}
