/*
 * Shows the backed-up ECU coding entries held by the shared CodingBackupModel.Instance and lets
 * the user restore or remove one of them. The list is bound after a one-second delay, and the
 * Appearing handler loads the current car only while the model's RawItems is still null. Restore
 * and Remove each follow the same path: disable the buttons with DisableMexButton, pick an ECU
 * name in a modal CodingListPage, resolve it with GetECU, confirm with an alert, then act. The
 * Restore, Remove and Back-to-stock buttons are enabled only while APP.State.CodingEnabled is
 * true.
 */
using System.Threading.Tasks;
using CaltaZo.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingBackupPage : ContentPage
    {
        public CodingBackupPage()
        {
            InitializeComponent();

    
            // Sets the action buttons' enabled state before the page is first shown, so they match
            // APP.State.CodingEnabled from the start.
            UpdateRestoreButton();


            // The binding is deferred on a long-running task; because the ListView is a UI
            // control, the assignment is marshalled back to the main thread.
            Task.Factory.StartNew(async () =>
            {
                // Wait one second and load the data
                await Task.Delay(1000);
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Clearing the source first makes the list rebind even when ECUsBackup returns
                    // the same collection instance, since assigning an equal value to a bindable
                    // property raises no change.
                    CodingList.ItemsSource = null;
                    CodingList.ItemsSource = CodingBackupModel.Instance.ECUsBackup;
                });
                
                

            }, System.Threading.Tasks.TaskCreationOptions.LongRunning);


            this.Appearing += CodingBackupPage_Appearing;


            this.Title = Resx.Localized(nameof(Resx.CodingBackupPageTitle));
            btnRestore.Text = Resx.Localized(nameof(Resx.BtnRestoreSelected));
            btnRemove.Text = Resx.Localized(nameof(Resx.BtnRemoveSelected));
            btnBackToStock.Text = Resx.Localized(nameof(Resx.BackToStock));
            
            // The toolbar entry reuses the Show Log handler; passing null for sender and args is
            // harmless because that handler reads neither.
            this.ToolbarItems.Add(new ToolbarItem(Resx.Localized(nameof(Resx.ShowLog)), "log.png", () =>
            {
                btnShowLog_Clicked(null, null);

            }));
        }

        /// <summary>
        /// async void because it is an event handler; the null check means the car data is loaded
        /// once, not on every later appearance.
        /// </summary>
        private async void CodingBackupPage_Appearing(object sender, System.EventArgs e)
        {
            if (CodingBackupModel.Instance.RawItems == null)
                await CodingBackupModel.Instance.LoadCurrentCar();
        }

        private void Sw_Toggled(object sender, ToggledEventArgs e)
        {
            CodingBackupModel.Instance.ShowHidden = e.Value;
        }

 

        private void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {

        }

        /// <summary>
        /// One flag drives all three buttons together: all are enabled or all are disabled.
        /// </summary>
        private void UpdateRestoreButton()
        {
            if (APP.State.CodingEnabled)
            {
                btnRestore.IsEnabled = true;
                btnRemove.IsEnabled = true;
                btnBackToStock.IsEnabled = true;
            }
            else
            {
                btnRestore.IsEnabled = false;
                btnRemove.IsEnabled = false;
                btnBackToStock.IsEnabled = false;

            }
        }

        async void btnRestore_Clicked(System.Object sender, System.EventArgs e)
        {
            await DisableMexButton(true);

            // Restore offers every ECU name, including those with empty backups, while Remove
            // offers only the non-empty ones.
            var listModel = new CodingListModel(CodingBackupModel.Instance.ECUNamesIncludingEmptyOnes);

            // SelectedValue is read only when the modal page reports true, that is, when the user
            // actually picked an entry.
            bool choice = await Navigation.PushModalSafe(new CodingListPage(listModel, Resx.Localized(nameof(Resx.BtnRestoreSelected))));
 
            if (choice)
            {
                var selected = listModel.SelectedValue;
                // An unknown name makes GetECU return null, and then the flow ends silently
                // without a confirmation prompt.
                var ecu = CodingBackupModel.Instance.GetECU(selected);
                if (ecu != null)
                {
                    // The prompt fills three quoted placeholders: the ECU name, the backup
                    // timestamp and the name of the connected device.
                    var confir = await DisplayAlert(Resx.Localized(nameof(Resx.RestoreConfirm)), string.Format(Resx.Localized(nameof(Resx.RestoreConfirmDescr)), $"\"{ecu.ECUName}\"", $"\"{ecu.Timestamp.ToShortDateTimeString()}\"", $"\"{APP.CarDevice.Device.Name}\""), Resx.Localized(nameof(Resx.BtnYes)), Resx.Localized(nameof(Resx.BtnNo)));
                    if (confir)
                    {
                        await Navigation.PushModalSafe(new CodingSupportPage(ecu, false));
                    }
                }

            }

            // The buttons' state is recomputed after the modal flow returns and before they are
            // re-enabled.
            UpdateRestoreButton();

            await DisableMexButton(false);

        }

        async void btnRemove_Clicked(System.Object sender, System.EventArgs e)
        {
            await DisableMexButton(true);

            var listModel = new CodingListModel(CodingBackupModel.Instance.ECUNamesExcludingEmptyOnes);

            bool choice = await Navigation.PushModalSafe(new CodingListPage(listModel, Resx.Localized(nameof(Resx.BtnRemoveSelected))));
 
            if (choice)
            {
                var selected = listModel.SelectedValue;

                var ecu = CodingBackupModel.Instance.GetECU(selected);
                if (ecu != null)
                {
                    var confir = await DisplayAlert(Resx.Localized(nameof(Resx.RemoveConfirm)), string.Format(Resx.Localized(nameof(Resx.RemoveConfirmDescr)), $"\"{ecu.ECUName}\"", $"\"{ecu.Timestamp.ToShortDateTimeString()}\""), Resx.Localized(nameof(Resx.BtnYes)), Resx.Localized(nameof(Resx.BtnNo)));
                    if (confir)
                    {
                        // The backup is removed and saved before the list is rebound, so the
                        // rebinding shows the updated collection.
                        await CodingBackupModel.Instance.RemoveAndSaveBackup(selected);
                        CodingList.ItemsSource = null;
                        CodingList.ItemsSource = CodingBackupModel.Instance.ECUsBackup;
                    }
                }
                // Here the state refresh runs only when an entry was picked; a cancelled choice
                // goes straight to re-enabling the buttons.
                UpdateRestoreButton();
            }
            await DisableMexButton(false);

        }

        private void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
      
        }

        async void btnShowHide_Clicked(System.Object sender, System.EventArgs e)
        {
            await Task.Delay(10);
        }

        /// <summary>
        /// The buttons stay disabled while the log page is shown modally, which blocks a second tap
        /// from opening another copy.
        /// </summary>
        async void btnShowLog_Clicked(System.Object sender, System.EventArgs e)
        {
            await DisableMexButton(true);

            await Navigation.PushModalSafe(new LogPage());

            await DisableMexButton(false);
        }

        async void btnBackToStock_Clicked(System.Object sender, System.EventArgs e)
        {
            await DisableMexButton(true);

            UpdateRestoreButton();

            await DisableMexButton(false);

        }
    }
}
