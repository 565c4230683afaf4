using System;
using System.Linq;
using System.Timers;
using CaltaZo.Dashboard;
using CaltaZo.OBD2;
using CaltaZo.Services;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The dashboard page as the container of the shown dashboard page and its tiles.</summary>
    public partial class DashboardXamlPage
    {
        Timer timer;
        bool AutoUpdate => true;
        bool EditMode => swEdit.IsToggled;
        public static OBDDataReader Current_CarView { get; set; }

        protected override void OnAppearing()
        {
            NavigationService.DashboardContainerPage = this;
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (NavigationService.DashboardContainerPage == this) NavigationService.DashboardContainerPage = null;
            DashboardManager.mPollingThread.Clear();
        }

        /// <summary>Each tick shows the tiles' new values and keeps edit mode, the page number and the polled PIDs up to date.</summary>
        void Updater()
        {
            foreach (var item in Items) item.Refresh();
            if (Dashboard.Dashboard.CurrentView.EditMode != EditMode) Dashboard.Dashboard.ConfigurateDashboard(EditMode);
            CurrentPage = Dashboard.Dashboard.ViewList.IndexOf(Dashboard.Dashboard.CurrentView);
            DashboardManager.mPollingThread.UpdatePollingItems();
        }

        /// <summary>Shows the current dashboard page: builds its tiles and starts polling their PIDs.</summary>
        public void ShowCurrentView()
        {
            var page = Dashboard.Dashboard.CurrentView;
            DashboardManager.mPollingThread.Clear();
            OptimalDashboard.Content = page;
            HUDMode = Session.Settings.DashboardHUDMode;
            page.BuildViews();
            lvPages.ItemsSource = null;
            lvPages.ItemsSource = Dashboard.Dashboard.ViewList;
            CurrentPage = Dashboard.Dashboard.ViewList.IndexOf(page);
        }

        void ConfigureOptimalDashboard()
        {
            OptimalDashboard.Status = "True";
            if (OptimalDashboard.Content != Dashboard.Dashboard.CurrentView) ShowCurrentView();
        }

        void ConfigureVelocityDashboard() => VelocityDashboard.SelectedRingIndex = Dashboard.Dashboard.ViewList.IndexOf(Dashboard.Dashboard.CurrentView);

        public DashboardPage DashboardScreen => Dashboard.Dashboard.CurrentView;
        public void ShowDashboardEditButtons(bool show) => swEdit.IsToggled = show;
        public void ShowGroupedGauges(bool show) => lvPages.IsVisible = show;

        DashboardItem[] Items => Dashboard.Dashboard.CurrentView.ItemViews.OfType<DashboardItem>().ToArray();

        public void ResetDashboardItemsSelection(DashboardItem except)
        {
            foreach (var i in Items) if (i != except) i.Deselect();
        }

        public void ResetDashboardItemStates()
        {
            foreach (var i in Items) i.Deselect();
        }

        public void ShowDashItemSelector(DashboardItem item) => item.ShowPopup();

        public string GetSelectedPageTitle() => "View" + Dashboard.Dashboard.ViewList.IndexOf(Dashboard.Dashboard.CurrentView);

        /// <summary>The tile of this movement state leaves its page for good.</summary>
        public void DeleteDashMovementState(MovementService.MovementState state)
        {
            var page = Dashboard.Dashboard.CurrentView;
            var item = Items.FirstOrDefault(i => i.MovementState == state);
            if (item == null) return;
            page.Controls.Remove(item.RuntimeObject as DashboardControl);
            page.ItemViews.Remove(item);
            page.Save();
        }

        /// <summary>The tile of this movement state has moved: the page keeps its new place.</summary>
        public void SetDashMovementState(MovementService.MovementState state) => Dashboard.Dashboard.Save();
    }
}
