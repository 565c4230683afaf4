/*
 * Defines the tile types the dashboard can add. Each constructor places a DashboardControl at the
 * given index and sets its chart kind; only the RPM gauge also sets ItemType.
 */
using CaltaZo.Dashboard;

namespace CaltaZo.Controls.Dashboard
{
    /// <summary>The kinds of tile the item type selector adds, each at a free place of the page.</summary>
    public class ItemLiveRPMGauge : DashboardControl { public ItemLiveRPMGauge(int index) { Place = index; ItemType = DashboardItemTypes.RPM; ChartItemType = ChartItemTypes.Gauge; } }
    /// <summary>
    /// These tiles leave ItemType as DashboardControl's constructor leaves it, and they differ only
    /// in ChartItemType.
    /// </summary>
    public class ItemLinearGauge : DashboardControl { public ItemLinearGauge(int index) { Place = index; ChartItemType = ChartItemTypes.LinearProgress; } }
    public class ItemLiveNeedleGaugeV2 : DashboardControl { public ItemLiveNeedleGaugeV2(int index) { Place = index; ChartItemType = ChartItemTypes.GaugeVar2; } }
    public class ItemLiveMultiChart : DashboardControl { public ItemLiveMultiChart(int index) { Place = index; ChartItemType = ChartItemTypes.MultiChart; } }
    public class ItemLiveDataView : DashboardControl { public ItemLiveDataView(int index) { Place = index; ChartItemType = ChartItemTypes.Text; } }
}
