using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    /// <summary>A list of dashboard rows bound to a DashboardItemsLogic: one row a line, LinearVerticalSpacing apart.</summary>
    public partial class DashboardItemsView : ListView
    {
        /// <summary>Height of a row, before the spacing.</summary>
        public int EstimatedRowHeight { get; set; }
        /// <summary>Space between two rows.</summary>
        public int LinearVerticalSpacing { get; set; }

        /// <summary>Shows the rows of the bound logic, each EstimatedRowHeight plus the spacing high.</summary>
        public void ReloadItemsSource()
        {
            RowHeight = EstimatedRowHeight + LinearVerticalSpacing;
            ItemsSource = (BindingContext as DashboardItemsLogic)?.Dashboards;
        }
    }
}
