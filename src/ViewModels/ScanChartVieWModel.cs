using System.Collections.Generic;
using System.Linq;

namespace CaltaZo.ViewModels
{
    /// <summary>The charts of the scan list: one model per PID chosen, per unit system (metric first).</summary>
    public static class ScanChartVieWModel
    {
        static List<LiveDataPIDModel> selectedCharts;

        /// <summary>The charts set last; when none is set (null), those of the scan lists as they are now.</summary>
        public static List<LiveDataPIDModel> SelectedCharts
        {
            get => selectedCharts ?? PIDProxy.ScanList(false).Select(p => new LiveDataPIDModel(p.Model, false))
                .Concat(PIDProxy.ScanList(true).Select(p => new LiveDataPIDModel(p.Model, true))).ToList();
            set => selectedCharts = value;
        }
    }
}
