/*
 * Lets the user pick which PIDs to chart together, capped at Helpers.Constants.C_MAX_CHARTS_COUNT.
 * On first appearance the list is built from MainPage.pidData, narrowed to the names already in
 * CacheModelsList, with saved favorites pre-switched on. Switch toggles and row taps flip
 * PIDProxy.Selected and undo any selection past the cap. CacheModelsList is both the input and the
 * output: SaveSelected replaces it on OK and on every disappearance, and the count label reads it.
 */
using CaltaZo.OBD2.PIDS;
using CaltaZo.ViewModels;
using Syncfusion.DataSource;
using Syncfusion.ListView.XForms;
using Syncfusion.ListView.XForms.Control.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveDataMultiChartSelector : ContentPage
    {
        /// <summary>
        /// Must be set before the page first appears, because GeneratePidList and SetSelectedCount
        /// both read it. SaveSelected replaces it with new LiveDataPIDModel instances that carry
        /// only the PID name.
        /// </summary>
        public List<LiveDataPIDModel> CacheModelsList { get; internal set; }

        public LiveDataMultiChartSelector()
        {
            InitializeComponent();
            // The list is built when the page first appears, once CacheModelsList has been set.
        }

        /// <summary>
        /// Runs on every disappearance, including right after btnOK_Clicked has already saved.
        /// </summary>
        private void Page_Disappearing(object sender, EventArgs e)
        {
            SaveSelected();
        }

        private void Page_Appearing(object sender, EventArgs e)
        {
            // ItemsSource is null only on the first appearance, so later appearances keep the
            // existing proxies and their toggles and only refresh the label.
            if ( lv.ItemsSource == null )
                GeneratePidList();
            else
                SetSelectedCount();
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
            // A page wider than it is tall lays every filter bar out in a row; otherwise they
            // stack.
            var orientation = (this.Width > this.Height) ? StackOrientation.Horizontal : StackOrientation.Vertical;
            pidFilterBar.Orientation = orientation;
            filterSettings.Orientation = orientation;
            filterSettingsGridModels.Orientation = orientation;
            filterSettingsGridCategories.Orientation = orientation;
            filterSettingsGridOtherFilters.Orientation = orientation;
        }

        private void GeneratePidList()
        {
            var allPids = new List<PIDProxy>();

            var favoritePids = new List<string>();
            if ( Helpers.Settings.Obd2Pids_FavoritesList != null )
            {
                // The stored favorites may use either separator, and empty pieces are dropped; for
                // example "A[:::]B[::::]" gives ["A", "B"].
                favoritePids = Helpers.Settings.Obd2Pids_FavoritesList.Split(new string[] { "[:::]", "[::::]" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }

            foreach ( var pid in MainPage.pidData )
            {
                // A row starts switched on only when its name exactly matches a favorite.
                if ( favoritePids.Contains(pid.Name) )
                    allPids.Add(new PIDProxy() { Model = pid, Selected = true });
                else
                    allPids.Add(new PIDProxy() { Model = pid, Selected = false });
            }

            var cachedPids = CacheModelsList.Select(m => m.PidName);

            // Only PIDs named in CacheModelsList stay in the list. For example, if pidData holds
            // A, B and C and the cache holds B and C, two rows are shown, and B is switched on if
            // it is a favorite.
            allPids = allPids.Where(p => cachedPids.Contains(p.Model.Name)).ToList();

            lv.ItemsSource = allPids;
            SetSelectedCount();
        }

        private void SetSelectedCount()
        {
            // The count comes from CacheModelsList, not from the current toggles, so it only
            // changes after SaveSelected has run.
            int selectedCount = CacheModelsList.Count;

            // Zero and one both use the singular wording.
            if ( selectedCount <= 1 )
                lblSelected.Text = CacheModelsList.Count.ToString() + " PID selected";
            else
                lblSelected.Text = CacheModelsList.Count.ToString() + " PIDs selected";
        }

        private void searchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            Filter = e.NewTextValue;
        }

        /// <summary>
        /// The assigned value is ignored; UpdateFilter reads searchBar.Text directly.
        /// </summary>
        public string Filter
        {
            set
            {
                UpdateFilter();
            }
        }

        private void UpdateFilter()
        {
            // Rows are kept when the search text appears anywhere in Model.Name, ignoring case.
            lv.DataSource.Filter = c => ( (PIDProxy) c ).Model.Name.Contains(searchBar.Text, StringComparison.OrdinalIgnoreCase);
            lv.DataSource.RefreshFilter();
        }

        private void btnSort_Clicked(object sender, EventArgs e)
        {
            // Needs at least one existing sort descriptor; its direction is read and flipped.
            var command = lv.DataSource.SortDescriptors[0].Direction;

            switch ( command )
            {
                case ListSortDirection.Ascending:
                    command = ListSortDirection.Descending;
                    break;
                case ListSortDirection.Descending:
                    command = ListSortDirection.Ascending;
                    break;
            }

            // All descriptors are replaced by a single natural-order sort on Model.Name.
            lv.DataSource.SortDescriptors.Clear();
            lv.DataSource.SortDescriptors.Add(new SortDescriptor() { PropertyName = "Model.Name", Direction = command, Comparer = new NaturalComparer() });

            // The icon is swapped after 100 ms, and the change is marshalled back to the UI
            // thread; ascending shows angle_down.png.
            Task.Delay(100).ContinueWith(t =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if ( command == ListSortDirection.Ascending )
                        btnSort.Source = "angle_down.png";
                    else if ( command == ListSortDirection.Descending )
                        btnSort.Source = "angle_up.png";
                });
            });
        }

        private void SaveSelected()
        {
            // The cast needs ItemsSource to be the List<PIDProxy> built by GeneratePidList.
            CacheModelsList = ( (List<PIDProxy>) lv.ItemsSource ).Where(m => m.Selected == true).Select(m => m.Model).Select(m => new LiveDataPIDModel(m.Name)).ToList();
        }

        private void Handle_Toggled(object sender, ToggledEventArgs e)
        {
            // Only switching a row on is checked against the cap; switching one off just refreshes
            // the label.
            if ( e.Value )
            {
                var counter = (List<PIDProxy>) lv.ItemsSource;

                var toggledPid = ( (BindableObject) sender ).BindingContext as PIDProxy;

                // The check counts other rows already toggled on, so reaching the limit clears the
                // list's visual selection, turns the toggled row back off and warns.
                if ( counter.Count( m => m.Selected == true && m != toggledPid) >= Helpers.Constants.C_MAX_CHARTS_COUNT )
                {
                    if ( toggledPid != null )
                        toggledPid.Selected = false;
                    if ( sender is Switch toggle )
                        toggle.IsToggled = false;
                    lv.SelectedItems.Clear();
                    DisplayAlert("Warning", "A maximum of 5 PIDs can be selected. De-select a PID to select another one", "OK");
                }
            }

            SetSelectedCount();
        }


        private void Lv_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // The row's state is flipped before the check, so tapping a selected row always
            // deselects it without any limit test.
            var pid = (PIDProxy) e.ItemData;
            ( (PIDProxy) e.ItemData ).Selected = !pid.Selected;

            if ( pid.Selected )
            {
                var counter = (List<PIDProxy>) lv.ItemsSource;
                // Other selected rows are counted. With a cap of 5 and five other rows already on,
                // the count is 5, which reaches the cap, so the tapped row is turned back off.
                if ( counter.Count(m => m.Selected == true && m != pid) >= Helpers.Constants.C_MAX_CHARTS_COUNT )
                {
                    pid.Selected = false;
                    lv.SelectedItems.Clear();
                    DisplayAlert("Warning", "A maximum of 5 PIDs can be selected. De-select a PID to select another one", "OK");
                }
            }

            SetSelectedCount();
        }


        private void btnOK_Clicked(object sender, EventArgs e)
        {
            // Saving first means CacheModelsList holds the new choice before the chart is opened.
            // PopModalAsync is not awaited, so OpenLiveDataMultiChart runs while this page is
            // still closing.
            SaveSelected();
            Navigation.PopModalAsync();
            MainPage.parentLiveDataPage.OpenLiveDataMultiChart();
        }

        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {

        }
    }
}
