using System.Collections.ObjectModel;

namespace CaltaZo.Dashboard
{
    /// <summary>The rows a coding dashboard shows (light configuration: lamp type, function, the unit's value).</summary>
    public partial class DashboardItemsLogic
    {
        public ObservableCollection<string> Dashboards { get; } = new ObservableCollection<string>();
    }
}
