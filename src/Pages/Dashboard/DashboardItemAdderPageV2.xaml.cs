/*
 * Shows a searchable, sortable list of PIDs and adds the tapped one to a dashboard at the touch
 * point given to the constructor. Page, point, sort mode and search text live on a shared view
 * model, and each sort or search change reruns UpdateFilter to rebuild the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.ListView.XForms;
using Newtonsoft.Json;
using Xamarin.Forms;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Dashboard;

namespace CaltaZo.Pages.Dashboard
{
    public partial class DashboardItemAdderPageV2 : ContentPage
    {
        DashboardItemAdderViewModel vmDashboardItemAdder;

        DashboardPage dashboardPage;

        public DashboardItemAdderPageV2(DashboardPage page, Point touchPoint)
        {
            InitializeComponent();

            dashboardPage = page;

            // A shared instance, so SearchFilter carries over between openings; the constructor
            // resets only page, touch point and sort.
            vmDashboardItemAdder = DashboardItemAdderViewModel.Instance;

            vmDashboardItemAdder.DashboardPage = page;
            vmDashboardItemAdder.TouchPoint = touchPoint;

            vmDashboardItemAdder.Sort = DashboardItemAdderViewModel.SORT_BY_PCR;

            UpdateFilter();
        }

        public string Filter
        {
            set
            {
                vmDashboardItemAdder.SearchFilter = value;
            }
        }

        private void btnSort_Clicked(object sender, EventArgs e)
        {
            // Any value other than SORT_BY_PCR switches back to SORT_BY_PCR.
            vmDashboardItemAdder.Sort = vmDashboardItemAdder.Sort == DashboardItemAdderViewModel.SORT_BY_PCR ?
                DashboardItemAdderViewModel.SORT_BY_NAME : DashboardItemAdderViewModel.SORT_BY_PCR;

            UpdateFilter();
        }

        async private void UpdateFilter()
        {
            
            // Saved before the rebuild so the view can scroll back to the same row.
            int pos = lstView.FirstVisibleItemIndex;

            await vmDashboardItemAdder.UpdateFilter(vmDashboardItemAdder.Sort);

            lstView.ItemsSource = vmDashboardItemAdder.CurrentPage;
            // A fresh one-column layout replaces the previous one, which is why the scroll is
            // restored through it.
            lstView.LayoutManager = new GridLayout() { SpanCount = 1 };
            
            lstView.LayoutManager.ScrollToRowIndex(pos);
        }

        private void searchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            vmDashboardItemAdder.SearchFilter = e.NewTextValue;

            UpdateFilter();
        }

        void Handle_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            Dictionary<string, PID> pids = UIHelper.GetPIDs(vmDashboardItemAdder);

            // The tapped row's display position selects the PID at the same position among the
            // dictionary's values; an index outside the dictionary adds nothing, but the page
            // still closes.
            int itemIndex = lstView.DataSource.DisplayItems.IndexOf(e.ItemData);

            if (itemIndex >= 0 && itemIndex < pids.Count)
            {
                dashboardPage.AddDashboardItem(pids.Values.ElementAt(itemIndex), vmDashboardItemAdder.TouchPoint);
            }

            // Cleared before popping, as the cancel and background-tap handlers also do.
            dashboardPage.IsDashboardItemAdderPageShown = false;

            (Application.Current.MainPage as NavigationPage).PopAsync();
        }

        private void Tap_Tapped(object sender, EventArgs e)
        {
            dashboardPage.IsDashboardItemAdderPageShown = false;

            (Application.Current.MainPage as NavigationPage).PopAsync();
        }

        void btnCancel_Clicked(object sender, EventArgs e)
        {
            dashboardPage.IsDashboardItemAdderPageShown = false;

            (Application.Current.MainPage as NavigationPage).PopAsync();

        }


    }
}
