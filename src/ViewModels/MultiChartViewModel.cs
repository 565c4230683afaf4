using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.ViewModels
{
    /// <summary>The multi-chart's lines: one per PID, in the order given.</summary>
    public class MultiChartViewModel
    {
        public MultiChartViewModel(IEnumerable<IPIDFloatValue> pids)
        {
            Charts = pids.OfType<PID>().Select(p => new LiveDataPIDModel(p, false)).ToList();
        }

        public List<LiveDataPIDModel> Charts { get; }
    }
}
