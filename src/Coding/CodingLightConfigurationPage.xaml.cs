/*
 * Edits the light-coding settings in APP.State.CodingContainer and shows the result in a
 * dashboard. Each change, whether of lamp type or of coding function, follows the same pattern:
 * the user picks from a CodingListPage, the choice is mapped back to an enum by its description,
 * the loaded profile name is cleared, and CodingDataHandler.CodingDashboard refills
 * _lightconfigDashboard.Dashboards from the container. Saving runs HandleCoding over all results,
 * rebuilds the dashboard, and then persists the container. The coding argument passed to the
 * constructor decides only whether the dashboard is visible; every other step reads the shared
 * container.
 */
using System;
using CaltaZo.Common;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CaltaZo.Coding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingLightConfigurationPage : ContentPage
    {
        /// <summary>
        /// Assigned by LoadDashboardSettings and then used both as the dashboard view's binding
        /// context and as the target that CodingDashboard fills.
        /// </summary>
        CaltaZo.Dashboard.DashboardItemsLogic _lightconfigDashboard;


        public CodingLightConfigurationPage(ICodingContainer coding)
        {
            InitializeComponent();
            
            

            // UpdateUI also runs on every Appearing and after each change, keeping the labels in
            // step with the shared container.
            UpdateUI();



            Title = Resx.Localized(nameof(Resx.Configuration));
            lblFunction.Text = Resx.Localized(nameof(Resx.Function));
            // The warning text is formatted with the localized word for "Left" as its argument.
            lblWarningMessages.Text= String.Format(Resx.Localized(nameof(Resx.CodingOnlyDriverLeftNotImplemented)), Resx.Localized(nameof(Resx.Left)));
            
            
            // Passed by ref so the helper can assign the field; this must happen before the next
            // line uses the field as a binding context.
            this.LoadDashboardSettings(ref _lightconfigDashboard, APP.State, APP.Settings);
            this.lightconfigDashboard.BindingContext = _lightconfigDashboard;
            this.lightconfigDashboard.EstimatedRowHeight = 70;
            this.lightconfigDashboard.LinearVerticalSpacing = 4;
            this.Title = Resx.Localized(nameof(Resx.CodingLightConfigurationTitle));
            // Reloads the items after the row height and spacing are set, so the layout values
            // apply to the items it creates.
            this.lightconfigDashboard.ReloadItemsSource();
            
            // The dashboard is shown only when the car's light beam may be adjusted for the coding
            // container passed in.
            this.lightconfigDashboard.IsVisible = CodingDataHandler.AllowCarLightBeamToBeAdjusted(coding);
            
            this.Appearing += CodingDetailsPage_Appearing;

            ToolbarItems.Add(new ToolbarItem("Scan", APP.DashBoardsettings.ScanIntervall.Icon, () =>
            {
                // File logging is switched on only while the device scan interval is below
                // Constants.LOG_FILE_SLOW_POLLING_RATE, and off otherwise.
                APP.State.FileLoggingEnabled = (float)APP.Device.ScanInterval < Constants.LOG_FILE_SLOW_POLLING_RATE;
            }));
        }

        private void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
            UpdateUI();
        }

        async void BtnUpdateState_Clicked(System.Object sender, System.EventArgs e)
        {
            await btnUpdateState.DisableMexButton(true);

            // Rebuilds the dashboard from the current container without changing any selection,
            // then refreshes the labels.
            CodingDataHandler.CodingDashboard(APP.Coding.Backup.BackupAfterXentryCoding, APP.State.CodingContainer, APP.State.CodingContainer, _lightconfigDashboard.Dashboards, true);

            UpdateUI();
            
            await btnUpdateState.DisableMexButton(false);
        }

        async void btnSaveState_Clicked(System.Object sender, System.EventArgs e)
        {
            await btnSaveState.DisableMexButton(true);

            // The profile name and calibration preselect are cleared before coding is recomputed,
            // as in the function-selector handler.
            APP.State.CodingProfileLoaded = "";
            APP.State.CodingCalibrationMaskPreselect = null;
            // HandleCoding takes the container by ref and may replace it, so the dashboard rebuild
            // and the save that follow both use the resulting container.
            CodingDataHandler.HandleCoding(ref APP.State.CodingContainer, CodingDataHandler.SelectionAllResults, APP.Coding.Backup.BackupAfterXentryCoding, APP.State.CodingContainer);
            CodingDataHandler.CodingDashboard(APP.Coding.Backup.BackupAfterXentryCoding, APP.State.CodingContainer, APP.State.CodingContainer, _lightconfigDashboard.Dashboards, true);

            APP.State.CodingContainer.SaveCodingContainer();

            UpdateUI();
            await btnSaveState.DisableMexButton(false);


        }
        async void lbLampType_Tapped(System.Object sender, System.EventArgs e)
        {
            await lbLampType.DisableMexButton(true);

            var listModel = new CodingListModel(CodingLampType.CodingLampTypes());
            // The current lamp type's description is localized so that it matches the localized
            // entries listed by CodingLampTypes.
            listModel.PreSelect(Resx.Localized(APP.State.CodingContainer.LampType.GetDescription()));

            var descr = String.Format(Resx.Localized(nameof(Resx.CodingChoseYourHeadLampType)), APP.CarDevice.CarModel);

            bool choice = await Navigation.PushModalSafe(new CodingListPage(listModel, descr));

            if (choice)
            {
                // The label shows the picked text even if the lamp type has not changed.
                lbLampType.Text = listModel.SelectedValue;
                // The displayed description is turned back into a CodingLampType.e_Type value by
                // matching enum descriptions.
                var eNum = ObservableExtensions.FindEnumByDescription<CodingLampType.e_Type>(listModel.SelectedValue);

                // Work is done only on an actual change, so picking the current type does not
                // reset the profile or rebuild the dashboard.
                if (APP.State.CodingContainer.LampType != eNum)
                {
                    // The head-lamp count is set from the picked text before the new enum is
                    // stored in the container.
                    VehicleData.SetNumberOfHeadLampsByTypeIfAvailable(listModel.SelectedValue);

                    APP.State.CodingContainer.LampType = eNum;

                    APP.State.CodingProfileLoaded = "";
                    CodingDataHandler.CodingDashboard(APP.Coding.Backup.BackupAfterXentryCoding, APP.State.CodingContainer, APP.State.CodingContainer, _lightconfigDashboard.Dashboards, true);
                    UpdateUI();
                }
            }
            await lbLampType.DisableMexButton(false);

        }

        async void lbFunctionSelector_Tapped(System.Object sender, System.EventArgs e)
        {
            await lbFunctionSelector.DisableMexButton(true);

            var listModel = new CodingListModel(CodingDataHandler.CodingSelectionLightConfig);
            // The current function is preselected by its localized description, the same way the
            // lamp-type picker does it.
            listModel.PreSelect(Resx.Localized(APP.State.CodingContainer.CurrentCodingSelectionLightConfig.Description));

            var descr = String.Format(Resx.Localized(nameof(Resx.Descr_SelectFunct)), APP.CarDevice.CarModel);

            bool choice = await Navigation.PushModalSafe(new CodingListPage(listModel, descr));

            if (choice)
            {
                lbFunctionSelector.Text = listModel.SelectedValue;
                var eNum = ObservableExtensions.FindEnumByDescription<CodingDataHandler.CodingSelectionAll>(listModel.SelectedValue);
                // As with the lamp type, the profile and calibration preselect are cleared and the
                // dashboard rebuilt only when the selection differs.
                if (APP.State.CodingContainer.CurrentCodingSelectionLightConfig != eNum)
                {
                    APP.State.CodingContainer.CurrentCodingSelectionLightConfig = eNum;

                    APP.State.CodingProfileLoaded = "";
                    APP.State.CodingCalibrationMaskPreselect = null;
                    CodingDataHandler.CodingDashboard(APP.Coding.Backup.BackupAfterXentryCoding, APP.State.CodingContainer, APP.State.CodingContainer, _lightconfigDashboard.Dashboards, true);

                    UpdateUI();

                }
            }
            await lbFunctionSelector.DisableMexButton(false);

        }

     

    }
}
