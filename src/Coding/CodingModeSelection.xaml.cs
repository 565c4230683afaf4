/*
 * Lets the user pick a coding group and then a coding. Picking a group switches the list to that
 * group's codings and reads each one's state in turn, and picking a coding pushes the page that
 * CodingPages.Create builds for it. The list model is created on first appearance and then reused,
 * while every appearance recomputes the coding-mode flag from the free-version counter. The backup
 * button backs up the shown state codings before opening the backup page, and tapping the platform
 * selector pops this page as a busy task of the current connection.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CaltaZo.Services;

using SimpleToast = CaltaZo.Services.SimpleToast;
using CaltaZo.Common;
using CaltaZo.Coding.Pages;

namespace CaltaZo.Coding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingModeSelection : ContentPage
    {
        public CodingModeSelection()
        {
            InitializeComponent();

            // Hooked to Appearing rather than run once here, so the coding-mode flag is recomputed
            // each time the page comes back into view.
            Appearing += CodingModeSelection_Appearing;
        }

        void CodingModeSelection_Appearing(object sender, EventArgs e)
        {
            // Keeps an existing model on later appearances, so the chosen group and its filtered
            // list remain after returning from a coding page.
            if (BindingContext == null)
                BindingContext = new CodingListModel();
            // coding is on within the free version's limit
            APP.State.codingMode = !SingletonSettings.FreeVersion || Settings.SharedSettings.Current.CodingsCounter < Settings.SharedSettings.CODING_LIMIT;
        }

        /// <summary>A group lists its codings and reads their values from the car; a coding opens its page.</summary>
        async void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return;
            // Clearing the selection lets the same item be tapped again; it fires this handler
            // once more with null, which the check above drops.
            Lv.SelectedItem = null;
            var model = (CodingListModel)BindingContext;
            if (e.SelectedItem is CodingGroupCollection group)
            {
                model.SetGroup(group.Group);
                // The list now shows codings instead of groups, so later taps take the
                // ICodingContainer branch.
                Lv.ItemsSource = model.FilteredCollection;
                // Each read is awaited before the next starts, so the codings are read one after
                // another, not in parallel.
                foreach (var coding in model.FilteredCollection)
                    await coding.ReadState();
            }
            else if (e.SelectedItem is ICodingContainer coding)
                await Navigation.PushAsync(CodingPages.Create(coding));
        }

        /// <summary>Backs up the codings shown, as read from the car, and opens the backups.</summary>
        async void btnBackup_Clicked(object sender, EventArgs e)
        {
            // OfType passes only the StateCoding items to the backup, and the backup is awaited
            // before the backup page is pushed.
            await CodingBackupModel.Instance.BackupCodings(((CodingListModel)BindingContext).FilteredCollection.OfType<StateCoding>());
            await Navigation.PushAsync(new CodingBackupPage());
        }

        void platformSelector_Tapped(object sender, EventArgs e)
        {
            var connection = ConnectionsService.CurrentConnection;

            // The task returned by DoBusyTaskAsync is not awaited here.
            connection.DoBusyTaskAsync(
                 async delegate
                {
                    await Navigation.PopAsync();
                });
        }
    }
}
