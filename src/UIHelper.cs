using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo
{
    public static partial class UIHelper
    {
        /// <summary>The PIDs of the item adder, in the order its list shows them.</summary>
        public static Dictionary<string, PID> GetPIDs(Pages.Dashboard.DashboardItemAdderViewModel vm) => vm.Pids.ToDictionary(p => p.Key, p => p.Value);

        /// <summary>The title bar content of a page: its title as a label.</summary>
        public static Xamarin.Forms.View GeneratePageTitle(string title) => new Xamarin.Forms.Label { Text = title };
    }
}
