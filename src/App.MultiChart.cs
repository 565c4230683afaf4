using Xamarin.Forms;

namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The font size of the multi-chart's header texts.</summary>
        public static double TinyLabelSize => Device.GetNamedSize(NamedSize.Small, typeof(Label));

        /// <summary>The font size of the multi-chart's axis labels.</summary>
        public static double MicroLabelSize => Device.GetNamedSize(NamedSize.Micro, typeof(Label));
    }
}
