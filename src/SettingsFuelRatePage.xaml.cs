/*
 * Fuel rate settings page: it fills the calculation-scheme picker, scales its fonts and grid rows
 * to the screen, and saves settings when both numeric entries hold non-zero values or when the
 * page disappears. It also starts either an instant-consumption calibration or a statistics reset.
 * Calibration needs the PIDs checked by CheckPIDsStatus and a connected adapter; without a
 * connection it opens the adapter connection page instead. Both the calibration and the reset
 * disable the calibration, reset and clear-by-parameters controls before continuing.
 */
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class SettingsFuelRatePage : ContentPage
    {
        public SettingsFuelRatePage()
        {
            InitializeComponent();

            // The picker shows localized scheme names in a fixed order, and this order is what the
            // selected index refers to.
            calculationSchemePicker.ItemsSource = new string[] {
                _("Fixed"), _("Natural"), _("By location"), _("Barometer"), _("By load")
                };
        }

        void Handle_SizeChanged(object sender, EventArgs e)
        {
            // Sizes scale with the grid. On a phone, numericEntry gets 16.6% of the grid height,
            // so 600 high gives (int)99.6 = 99. In portrait, fuelEntry gets 17% of the width, so
            // 400 wide gives 68. Idioms other than phone and tablet are left unchanged.
            switch (Device.Idiom)
            {

                case TargetIdiom.Phone:
                    lbFuelRate.FontSize = Device.RuntimePlatform == Device.iOS ? 20 : 18;

                    // Star heights of 2.5 and 2.125 split the space for the top two rows in that
                    // ratio.
                    ParentGrid.RowDefinitions[0].Height = new GridLength(2.5, GridUnitType.Star);
                    ParentGrid.RowDefinitions[1].Height = new GridLength(2.125, GridUnitType.Star);
                    numericEntry.FontSize = (int)(0.166 * ParentGrid.Height);

                    if (Globals.AppScreenOrientation == EScreenOrientation.Portrait)
                    {
                        fuelEntry.FontSize = (int)(0.170 * ParentGrid.Width);
                        lbFuel.FontSize = (int)(0.0625 * ParentGrid.Width);
                    }
                    else
                    {
                        fuelEntry.FontSize = (int)(0.105 * ParentGrid.Width);
                        lbFuel.FontSize = (int)(0.03125 * ParentGrid.Width);
                    }

                    break;

                case TargetIdiom.Tablet:
                    lbFuelRate.FontSize = 24;

                    ParentGrid.RowDefinitions[0].Height = new GridLength(2.0, GridUnitType.Star);
                    ParentGrid.RowDefinitions[1].Height = new GridLength(1.75, GridUnitType.Star);
                    numericEntry.FontSize = (int)(0.1666 * ParentGrid.Height);

                    // Orientation changes only the width fractions. For example, a 1000-wide grid
                    // gives fuelEntry 188 in portrait but 141 in landscape.
                    if (Globals.AppScreenOrientation == EScreenOrientation.Portrait)
                    {
                        fuelEntry.FontSize = (int)(0.1885 * ParentGrid.Width);
                        lbFuel.FontSize = (int)(0.072 * ParentGrid.Width);
                    }
                    else
                    {
                        fuelEntry.FontSize = (int)(0.1415 * ParentGrid.Width);
                        lbFuel.FontSize = (int)(0.048 * ParentGrid.Width);
                    }

                    break;
            }
        }

        void Page_Disappearing(object sender, System.EventArgs e)
        {
            // Settings are saved each time the page goes away, whatever the entry values are.
            Globals.bjSettings.SaveSettings();
        }

        private void numericEntry_SizeChanged(object sender, EventArgs e)
        {
            Text_SizeChanged(sender, e);
        }

        private void numericEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The numeric field reuses the fuel-field check, passing null sender and arguments
            // because that handler reads only the two entries.
            fuelEntry_TextChanged(null, null);
        }

        private void fuelEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            double numEnt;
            double fuelEnt;

            // Unparseable or empty text leaves the value at 0, so settings are saved only when
            // both entries parse to non-zero numbers; "abc" with "5" saves nothing.
            double.TryParse(numericEntry.Text, out numEnt);
            double.TryParse(fuelEntry.Text, out fuelEnt);
            if (numEnt != 0 && fuelEnt != 0)
            {
                Globals.bjSettings.SaveSettings();
                Globals.MyCommonEvents_Event(SpecialCommand.UpdateStatusAlertSwitches);
            }
        }

        private void fuelEntry_SizeChanged(object sender, EventArgs e)
        {
            Text_SizeChanged(sender, e);
        }

        private void calculationSchemePicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateConsumptionCalculation();
        }

        private async void btnCalibration_Clicked(object sender, EventArgs e)
        {
            //Make sure needed data can be read before proceeding to clear counting
            if (!Globals.CheckPIDsStatus(Global_Procedures.MinPull, true))
            {
                await DisplayAlert(""
                    , string.Format(_("Engine RPM, MAP, IAT and PIDs analysis must be enabled")), _("Ok"));

                return;
            }

            if (Globals.AdapterConnectionState != EStateOBDConnection.Connected)
            {
                await Task.Delay(Global_Procedures.SLEEP_MIDDLE); // wait for auto-disconnection

                // The connection page gets an intent whose Data text is the ClearChart function
                // followed by " scan calibration", plus BluetoothCommunicatorResultReaction as its
                // result handler. The calibration itself is not started in this pass.
                await Navigation.PushAsync(new BluetoothCommunicatorPage(new Intent(IntentActions.ConnectToAdapter)
                {
                    Data = $"{EButtonFunction.ClearChart} scan calibration"

                }, BluetoothCommunicatorResultReaction));

                return;
            }

            // The prompt lists the expected readings. Its IAT line shows ON when
            // InjectorPulseWidth_Cur is above zero and OFF otherwise.
            if (await DisplayAlert(""
                , string.Format("{0}:\n", _("Instant fuel consumption calibration"))
                + string.Format(_("Put the vehicle in a traffic jam or hold the fuel burn at low speed for more accuracy."))
                + string.Format("\n")
                + string.Format(" {0}:" + Global_Procedures.tab + "IAT" + Global_Procedures.tab + Global_Procedures.tab + Global_Procedures.tab + "{1}?\n",
                    _("OK to start calibration"), Globals.InjectorPulseWidth_Cur > 0 ? "ON" : "OFF")
                + string.Format(" {0}" + Global_Procedures.tab + "0 {1} 60\n", "RPM", _("to")) +
                    string.Format(" {0}" + Global_Procedures.tab + "0 {1} 60.0 / 5.0\n", "T.MAP", _("to")) +
                    string.Format(" {0}" + Global_Procedures.tab + "{1} - {2} / {3} {4}",
                        "AFR",
                    1.0, MainGauge_BK.afr_max, 14.7, string.Format(_("for petrol"))),
                _("Ok"), _("Cancel")))
            {
                Globals.SynchronizeTouch(() =>
                {
                    try
                    {
                        // The three controls are disabled first, so another calibration or reset
                        // cannot be started from this page meanwhile.
                        btnCalibration.IsEnabled = btnResetStatistics.IsEnabled = rbClearByParameters.IsEnabled = false;
                        Globals.StatusAlertStartupConsumption = true;

                        CreateCalibrationChartPage(); // CalibrationChartPage is created
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine($"Error initializing calibration: {ex.Message}");
                    }
                });
            }
        }

        private async void btnResetStatistics_Clicked(object sender, EventArgs e)
        {
            string btnTarget = _("Fuel Consumption");
            // The dialog names Engine Power when ClearChartPage.mySender is Power_W, and Fuel
            // Consumption in every other case.
            if (ClearChartPage.mySender == EButtonFunction.Power_W)
            {
                btnTarget = _("Engine Power");
            }

            if (await DisplayAlert("", string.Format(_("Reset") + " \"{0}\"", _(btnTarget)), _("Ok"), _("Cancel")))
            {

                Globals.SynchronizeTouch(() => //delay
                {
                    btnCalibration.IsEnabled = btnResetStatistics.IsEnabled = rbClearByParameters.IsEnabled = false;

                    // The reset page is given Globals.MyCommonEvents_Event as its callback.
                    var viewPage = new ClearChartPage(Globals.MyCommonEvents_Event);
                    Navigation.PushAsync(viewPage);
                });
            }
        }
    }
}
