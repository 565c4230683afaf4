using CaltaZo.Localization;

namespace CaltaZo.Pages.Dashboard
{
    public partial class DashboardItemAdderPage
    {
        /// <summary>The category filter: all, or the PIDs named in one language.</summary>
        string filter;
        readonly string[] sortedFilterEnum = { AppResources.AllF, "RU", "EN" };
        bool didShowPopupOnStart;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            didShowPopupOnStart = true;
        }
    }
}
