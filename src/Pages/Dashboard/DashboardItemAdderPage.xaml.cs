/*
 * Filters a Syncfusion list view by building listView.FilterText from a filter token held in the
 * filter field plus the search bar text, joined by a space. The token comes from the write-only
 * Filter property or from the sort button, which toggles between the RU and EN tokens. The AllF
 * resource value stands for no token. Tapping an item clears the selection.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CaltaZo.Localization;
using CaltaZo.Dashboard;
using Syncfusion.ListView.XForms;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.Pages.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DashboardItemAdderPage : ContentPage
    {
        public DashboardItemAdderPage(DashboardPage page, Point touchPoint)
        {
            InitializeComponent();

            // A preset token is applied only when it is set and differs from the first entry of
            // sortedFilterEnum, and it is shown as the button text.
            if (filter != null && filter != sortedFilterEnum[0])
            {
                btnSort.Text = filter;
                UpdateFilter();
            }
        }

        public string Filter
        {
            set { filter = value; }
        }

        void btnSort_Clicked(object sender, EventArgs e)
        {
            if (!didShowPopupOnStart)
                return;

            string RU = "RU";
            string EN = "EN";

            if (Common.LocalizationManager.SelectedCultureCode == "ru")
            {
                // Under the ru culture any token other than RU becomes RU and RU becomes EN, so
                // AllF gives RU. Elsewhere any token other than EN becomes EN.
                filter = filter == RU ? EN : RU;
            }
            else
                filter = filter == EN ? RU : EN;

            btnSort.Text = filter;

            string fil = filter;
            // An AllF token adds no text of its own, so an empty token with search text abc gives
            // a FilterText of " abc" with a leading space.
            if (fil == AppResources.AllF)
                fil = "";

            if (string.IsNullOrEmpty(searchBar.Text))
                listView.FilterText = fil;
            else
                listView.FilterText = fil + " " + searchBar.Text;
        }

        async void UpdateFilter()
        {
            string fil = filter;
            if (fil == AppResources.AllF)
                fil = "";

            listView.FilterText = fil;
            listView.RefreshFilter();
        }

        void searchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            string fil = filter;
            if (fil == AppResources.AllF)
                fil = "";

            if (searchBar.Text.Length == 0)
                listView.FilterText = fil;
            else
                listView.FilterText = fil + " " + searchBar.Text;
            listView.RefreshFilter();
        }
        void Handle_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // The item tap leaves no item selected.
            listView.SelectedItem = null;
        }

        async void Tap_Tapped(object sender, EventArgs e)
        {
           
        }

        async void btnCancel_Clicked(object sender, EventArgs e)
        {
  
        }
    }
}
