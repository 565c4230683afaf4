using Syncfusion.SfChart.XForms;

namespace CaltaZo.Dashboard.DashboardGauges
{
    public partial class ChartItem { public ChartSeries Series => spline; }
    public partial class MultiChartItem { public ChartSeries Series => spline; }
}
