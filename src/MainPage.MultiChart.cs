using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo
{
    public partial class MainPage
    {
        /// <summary>The PIDs of the set in use, the rows the multi-chart selector offers.</summary>
        public static List<PID> pidData => PIDs.CurrentPIDsSet.PIDs.Values.ToList();

        /// <summary>The page showing the live data that opened the multi-chart selector; the selector's OK opens the chart there.</summary>
        public static SimpleMainPage parentLiveDataPage { get; set; }
    }
}
