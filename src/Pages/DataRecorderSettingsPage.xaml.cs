/*
 * Settings page that lists the recorder's visible-feed records and lets the user pick which ones
 * are shown. When the binding context becomes a DataRecorderViewModel, the page stores it and its
 * Recorder and points the list at that recorder's records. Typing in the search bar goes through
 * Filter, which narrows the list and updates a match counter. Each row's switch adds or removes
 * that record's data index from the visible feed, and the view model then rebuilds its collection.
 * The DTC and speed buttons only set the search text, so they use the same filtering path.
 */
using CaltaZo.DataRecorder;
using CaltaZo.ViewModels;
using Syncfusion.SfListView.XForms;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    public partial class DataRecorderSettingsPage : ContentPage
    {
        /// <summary>
        /// Both fields are assigned only when the binding context is a DataRecorderViewModel; the
        /// toggle and disappearing handlers read them, so such a context must be set before those
        /// run.
        /// </summary>
        DataRecorderViewModel model;
        IDataRecordContainer Recorder;

        public DataRecorderSettingsPage()
        {
            InitializeComponent();

            BindingContextChanged += DataRecorderSettingsPage_BindingContextChanged;
        }

        private void DataRecorderSettingsPage_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContext is DataRecorderViewModel viewModel)
            {
                model = viewModel;
                Recorder = model.Recorder;

                if (listView != null)
                {
                    // The list shows the visible feed's own record collection, so filtering and
                    // the display count operate on those records.
                    listView.ItemsSource = Recorder.VisibleFeed.DataRecords;
                }
            }

            // This runs on every binding context change, whatever its type, not only when a view
            // model arrives.
            searchBar.TextChanged += searchBar_TextChanged;

            // Clearing the group descriptors keeps the list ungrouped.
            listView.DataSource.GroupDescriptors.Clear();
        }

        private void searchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            Filter = e.NewTextValue;
        }

        /// <summary>
        /// Write-only; a record matches when its Name contains the text, ignoring case, so "speed"
        /// matches "Vehicle Speed" and an empty string matches every record.
        /// </summary>
        public string Filter
        {
            set
            {
                if (listView.DataSource != null)
                {
                    listView.DataSource.Filter = (d) =>
                    {
                        return ((DataRecord)d).Name.ToLower().Contains(value.ToLower());
                    };

                    listView.DataSource.RefreshFilter();
                }

                UpdateFilter();
            }
        }

        void UpdateFilter()
        {
            // Counts the items left after filtering; the label is visible only while the search
            // text has non-whitespace characters, so typing "DTC_" shows how many names contain
            // it.
            int filterCount = listView.DataSource.DisplayItems.Count;
            resultStatus.IsVisible = !string.IsNullOrWhiteSpace(searchBar.Text);
            resultStatus.Text = filterCount.ToString();
        }

        private void Handle_SizeChanged(object sender, System.EventArgs e)
        {
        }

        private void Page_Appearing(object sender, System.EventArgs e)
        {
            if (BindingContext is DataRecorderViewModel model2)
            {
                Device.InvokeOnMainThreadAsync(async () =>
                {
                    // After a 4000 ms wait on the main thread, the feed collection is rebuilt and
                    // the filter is removed, so the full list returns while the search bar keeps
                    // its text.
                    await Task.Delay(4000);
                    model2.UpdateVisibleFeedCollection();
                    listView.DataSource.Filter = null;
                    listView.DataSource.RefreshFilter();
                });
            }
        }

        private void Page_Disappearing(object sender, System.EventArgs e)
        {
            model.GsdChangedHandler = null;
        }

        private void Handle_Toggled(object sender, ToggledEventArgs e)
        {
            if (sender is Switch swt)
            {
                if (swt.BindingContext is DataRecord item)
                {
                    if (e.Value == true)
                    {
                        // Switching on adds the record's index to the visible feed and switching
                        // off removes it; either way the view model's collection is then rebuilt.
                        Recorder.VisibleFeed.ApplyDataIndex(item.DataIndex);
                    }
                    else
                    {
                        Recorder.VisibleFeed.RemoveDataIndex(item.DataIndex);
                    }

                    model.UpdateVisibleFeedCollection();
                }
            }
        }

        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection right away keeps a tapped row from staying selected.
            listView.SelectedItem = null;
        }

        async void btnDTC_Clicked(object sender, EventArgs e)
        {
            await ScrollBar.ScrollToAsync(listView, ScrollToPosition.Center, true);
            // Setting the text raises TextChanged, which applies Filter, so this shows only
            // records whose names contain "DTC_".
            searchBar.Text = "DTC_";
        }

        async void btnSpeedTest_Clicked(object sender, EventArgs e)
        {
            await ScrollBar.ScrollToAsync(listView, ScrollToPosition.Center, true);
            searchBar.Text = "speed";
        }

        async void btnOK_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopModalAsync();
        }
    }
}
