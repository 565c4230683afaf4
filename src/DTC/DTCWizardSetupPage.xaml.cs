/*
 * Lets the user choose between the default and the extended DTC request sets, then opens the
 * results page for the mode given to the constructor. The selector sets `_contentType`: index 0,
 * or any unexpected index, means Default, and index 1 means Extended. On Start, the matching read
 * or clear request array is taken from the vehicle being edited and passed with `_mode` to
 * `DTCWizardResultsPage`. That page starts working as soon as it is constructed.
 */
using CaltaZo.Core.Environment.IO;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Plugin.BLE.Abstractions.Contracts;
using System;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.DTC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DTCWizardSetupPage : ContentPage
    {
        public DTCWizardSetupPage(DTCMode mode)
        {
            InitializeComponent();

            _mode = mode;

            locationSwitcher.CheckedChanged += rb_StateChanged;
            locationSwitcher.Items.Add(Resource.GetString(3200));
            locationSwitcher.Items.Add(Resource.GetString(3201));
            // The first entry, Default, is the initial choice.
            locationSwitcher.SelectedIndex = 0;

            sliderSettings.ValueChanged += sliderSettings_ValueChanged;
            btnStart.Clicked += BtnStart_Clicked;

            Appearing += ContentPage_Appearing;
        }

        private void rb_StateChanged(object sender, StateChangedEventArgs e)
        {
            switch (locationSwitcher.SelectedIndex)
            {
                case 0:
                    _contentType = DTCContentType.Default;
                    break;
                case 1:
                    _contentType = DTCContentType.Extended;
                    break;
                default:
                    _contentType = DTCContentType.Default;
                    break;
            }
        }

        private void sliderSettings_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            //if devided without remainder then update priority 
            var newValue = (int)sliderSettings.Value;
            // The value is cut to an int and written back only when it is a multiple of
            // `_priorityIncrement` and differs from `_previousPriority`. For example, with an
            // increment of 5, the value 10.7 becomes 10, while 12.3 is left alone. Writing `Value`
            // raises `ValueChanged` again, but by then the new value equals `_previousPriority`,
            // which stops the repeat.
            if (newValue % _priorityIncrement == 0 && newValue != _previousPriority)
            {
                var newPriority = newValue;
                _previousPriority = newValue;
                sliderSettings.Value = newPriority;
            }
        }

        private void BtnStart_Clicked(object sender, EventArgs e)
        {
            // Only Read and Clear start a request. Any other mode still reaches the keep-screen-on
            // call.
            if (_mode == DTCMode.Read)
                StartRead();
            else if (_mode == DTCMode.Clear)
                StartClear();

            DependencyService.Get<IScreenKeeper>().KeepScreenOn();
        }

        private void StartRead()
        {
            OBDRequest[] commands;
            if (_contentType == DTCContentType.Default)
                commands = GlobalSettings.Instance.Settings.VehicleInEdit.DTCV2.GetDefaultDTCRequests();
            else
                commands = GlobalSettings.Instance.Settings.VehicleInEdit.DTCV2.GetExtendedDTCRequests();
            Navigation.PushAsync(new DTCWizardResultsPage(_mode, commands));
        }

        private void StartClear()
        {
            OBDRequest[] commands;
            if (_contentType == DTCContentType.Default)
                commands = GlobalSettings.Instance.Settings.VehicleInEdit.DTCV2.GetDefaultDTCClearRequests();
            else
                commands = GlobalSettings.Instance.Settings.VehicleInEdit.DTCV2.GetExtendedDTCClearRequests();
            Navigation.PushAsync(new DTCWizardResultsPage(_mode, commands));
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            viewAppBar.SetPaddingForStatusBar();
        }
    }
}
