using System.Collections.Generic;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The multi-chart's rows, one view (legend and chart) each, stacked.</summary>
    public class ChartListView : StackLayout
    {
        public IList<View> Items => Children;
    }

    /// <summary>A chart legend's icon, drawn in its series' colour.</summary>
    public class ChartSvgImage : Image
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(ChartSvgImage), Color.Default);
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
    }

    public static class ChartLegendIconExtensions
    {
        /// <summary>The series shows no legend icon.</summary>
        public static bool IsNone(this ChartLegendIcon icon) => icon == ChartLegendIcon.None;
    }
}
