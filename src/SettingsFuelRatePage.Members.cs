using System;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class SettingsFuelRatePage
    {
        /// <summary>The page's texts, from the app's resources.</summary>
        static string _(string text) => Globals._(text);

        /// <summary>Shows the stored settings each time the page opens: the entries are bound to them.</summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            BindingContext = Globals.bjSettings;
            calculationSchemePicker.SelectedIndex = Globals.bjSettings.FuelFlowCalculationSchemeIdx;
        }

        /// <summary>Stores the picked scheme (its index is the scheme) and tells the live pages.</summary>
        void UpdateConsumptionCalculation()
        {
            if (calculationSchemePicker.SelectedIndex < 0)
                return;
            Globals.bjSettings.FuelFlowCalculationSchemeIdx = calculationSchemePicker.SelectedIndex;
            Globals.bjSettings.SaveSettings();
            Globals.MyCommonEvents_Event(SpecialCommand.UpdateStatusAlertSwitches);
        }

        /// <summary>Keeps an entry's text inside its height.</summary>
        void Text_SizeChanged(object sender, EventArgs e)
        {
            if (sender is Entry entry && entry.Height > 0 && entry.FontSize > entry.Height)
                entry.FontSize = (int)entry.Height;
        }

        /// <summary>Opens the fuel calibration page.</summary>
        void CreateCalibrationChartPage() => Navigation.PushAsync(new SettingsFuelCalibrationPage());

        /// <summary>Back from the connection page: with the adapter now connected, the calibration goes on.</summary>
        void BluetoothCommunicatorResultReaction(Intent intent)
        {
            if (intent.Data?.Contains("calibration") == true && Globals.AdapterConnectionState == EStateOBDConnection.Connected)
                btnCalibration_Clicked(this, EventArgs.Empty);
        }
    }
}
