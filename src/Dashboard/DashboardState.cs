using System.Collections.Generic;

namespace CaltaZo.Dashboard
{
    /// <summary>A page template: a layout and the tiles a new page starts with.</summary>
    public partial class DashboardState
    {
        public string Name { get; set; }
        public string TemplateName { get; set; }
        public List<DashboardControl> Controls { get; set; } = new List<DashboardControl>();
        public override string ToString() => Name;

        /// <summary>One template for each page layout.</summary>
        public static List<DashboardState> All { get; } = new List<DashboardState>
        {
            new DashboardState { Name = "Free", TemplateName = null },
            new DashboardState { Name = "Dash_just1", TemplateName = "Dash_just1" },
            new DashboardState { Name = "Dash_just2", TemplateName = "Dash_just2" },
            new DashboardState { Name = "DashAbsLayout7_1", TemplateName = "DashAbsLayout7_1" },
        };
    }
}
