/*
 * Modal page that lets the user choose one PID from a searchable, sortable list. A tap stores the
 * choice in SelectedPID, releases SinglePidListSemaphore and closes the page, while Cancel
 * releases and closes without setting a choice. The semaphore starts with no free slot, so
 * anything waiting on it resumes only once the page has been closed one way or the other.
 */
using CaltaZo.Helpers;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ViewModels;
using Syncfusion.DataSource;
using Syncfusion.ListView.XForms;
using Syncfusion.ListView.XForms.Control.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    /// <summary>
    /// Represents availabale pids
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PIDSelectorV2 : ContentPage
    {
        /// <summary>
        /// Starts with no free slot; releasing it marks that the picker has closed, either with a
        /// choice or by cancel.
        /// </summary>
        SemaphoreSlim SinglePidListSemaphore;

        /// <summary>
        /// Initializes new instance of <see cref="PIDSelectorV2"/> class.
        /// </summary>
        /// <param name="pids">A list of pids.</param>
        /// <param name="preselectedPID">The preselected pid if desired.</param>
        private PIDSelectorV2(IEnumerable<PID> pids, Func<PID, bool> additionalFilter, IPID preselectedPID = null)
        {
            // Initial count 0 and maximum 1: waiters block until the single release that closing
            // the page allows.
            SinglePidListSemaphore = new SemaphoreSlim(0, 1);

            InitializeComponent();

            LoadPIDList(pids, additionalFilter, preselectedPID);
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

        private void btnSort_Clicked(object sender, EventArgs e)
        {
            // Needs at least one existing sort descriptor; its direction is flipped, and the list
            // is then re-sorted naturally on Name.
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

            lv.DataSource.SortDescriptors.Clear();
            lv.DataSource.SortDescriptors.Add(new SortDescriptor() { PropertyName = "Name", Direction = command, Comparer = new NaturalComparer() });

            // The icon is swapped on the UI thread after a 100 ms delay; ascending shows
            // angle_down.png.
            Task.Delay(100).ContinueWith(t =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if ( ( command == ListSortDirection.Ascending ) )
                        btnSort.Source = "angle_down.png";
                    else if ( command == ListSortDirection.Descending )
                        btnSort.Source = "angle_up.png";
                });
            });
        }

        private void UpdateFilter()
        {
            // Rows are kept when the search text appears anywhere in Name, ignoring case.
            lv.DataSource.Filter = c => ( (PIDProxy) c ).Name.Contains(searchBar.Text, StringComparison.OrdinalIgnoreCase);
            lv.DataSource.RefreshFilter();
        }

        private void searchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            Filter = e.NewTextValue;
        }

        /// <summary>
        /// Gets the selected pid.
        /// </summary>
        /// <value>
        /// The selected pid.
        /// </value>
        public IPID SelectedPID { get; private set; }

        #region Events

        private void Handle_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            var pid = (IPID) e.ItemData;

            // Set before the release, so whoever resumes on the semaphore already sees the chosen
            // PID.
            SelectedPID = pid;

            ReleaseSemaphore();

            Navigation.PopModalAsync();
        }

        private void ReleaseSemaphore()
        {
            // Setting the field to null lets only the first of tap or cancel release; a second
            // Release on a semaphore with maximum 1 would throw SemaphoreFullException.
            if ( SinglePidListSemaphore != null )
            {
                SinglePidListSemaphore.Release();
                SinglePidListSemaphore = null;
            }
        }

        #endregion

        private void btnCancel_Clicked(object sender, EventArgs e)
        {
            // Cancel leaves SelectedPID as it was, which is null unless a PID was tapped earlier.
            ReleaseSemaphore();
            Navigation.PopModalAsync();
        }
    }
}
