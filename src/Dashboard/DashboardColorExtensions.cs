using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    public static class DashboardColorExtensions
    {
        /// <summary>The colour, or the fallback where none is set.</summary>
        public static Color ToColor(this Color color, Color fallback) => color.IsDefault || color.A == 0 ? fallback : color;
    }
}
