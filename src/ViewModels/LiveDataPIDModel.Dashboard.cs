using System.Collections.Generic;
using CaltaZo.Dashboard;
using CaltaZo.Services;

namespace CaltaZo.ViewModels
{
    /// <summary>What a dashboard tile reads of a live PID: its value text, alerts and the service that polls it.</summary>
    public partial class LiveDataPIDModel
    {
        static readonly Dictionary<int, LiveDataPIDModel> dashboardModels = new Dictionary<int, LiveDataPIDModel>();

        /// <summary>The one live model of a PID that the dashboard's tiles share.</summary>
        public static LiveDataPIDModel ForPid(int pidId)
        {
            if (!dashboardModels.TryGetValue(pidId, out var m))
                dashboardModels[pidId] = m = CreateForDashboard(pidId);
            return m;
        }

        public string PowerPIDConst { get; set; } = "";
        public bool PowerNeedPercentModification { get; set; }
        public bool UseLCDFont { get; set; }
        public ChartItemTypes DisplayType { get; set; }
        public int AverageCount { get; set; }
        public LiveDataService LDService => LiveDataService.Instance;
    }
}
