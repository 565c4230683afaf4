/*
 * Expert connection settings: a slider writes the adapter I/O timeout into the shared settings,
 * one button opens the PID list of the selected connection profile, and two buttons wipe the
 * stored Mode 22 learning data. Both wipe handlers reset the same three AppSettings values and
 * save them through Session.SaveAsync before pushing a result page, so the next scan starts with
 * no learned DID formats.
 */
using CaltaZo.Settings;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsConnectionExpertPage : ContentPage
    {
        public SettingsConnectionExpertPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The slider value is truncated, not rounded, to an int before use. For example, 2.7 is
        /// stored as 2 and shown as "2", so the label matches the saved timeout.
        /// </summary>
        private void slider_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            SharedSettings.Current.IOTimeout = (int)e.NewValue;
            numValue.Text = ((int)e.NewValue).ToString();
        }

        private void btnManageProfilePids_Clicked(object sender, EventArgs e)
        {
            // The page title is the selected profile name followed by ". PIDs". The callback
            // ignores the item it receives and only raises the UpdatePIDs common event.
            Navigation.PushAsync(new ConnectionProfilePidPage(
                string.Format("{0}. PIDs", SharedSettings.Current.SelectedProfileV2Name),
                false,
                (item) =>
                Globals.MyCommonEvents_Event(SpecialCommand.UpdatePIDs))
                );
        }

        private async void btnForceMode22Learning_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Reset Mode 22 optimization data to force fresh compatibility learning
                SharedSettings.Current.AppSettings.Mode22OptimizationData = "";
                // The attempt and success counters go back to zero along with the data string, so
                // the learning counts restart from nothing instead of carrying over.
                SharedSettings.Current.AppSettings.ecuMode22Attempts = 0;
                SharedSettings.Current.AppSettings.ecuMode22Successes = 0;
                await Session.SaveAsync();

                HtmlWebViewPage viewPage = new HtmlWebViewPage(Globals._("Mode 22 Learning Reset"), Color.GreenYellow, false, null,
                    $"<HTML><BODY><CENTER><h1>{Globals._("Mode 22 optimization data has been cleared.")}</h1>"
                    + $"<h2>{Globals._("Next scan will perform fresh 2-byte vs 3-byte DID learning.")}</h2></CENTER>"
                    + $"<p>{Globals._("This may take several minutes on new ECUs while the app learns which DIDs use 2-byte vs 3-byte format.")}</p>"
                    + $"<p>{Globals._("After learning completes, subsequent scans will be much faster.")}</p></BODY></HTML>");
                await Navigation.PushAsync(viewPage);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"Error resetting Mode 22 learning: {ex.Message}");
                // On any exception, including a failed save, the message goes to debug output and
                // a shorter page with the same cleared message is pushed instead.
                HtmlWebViewPage viewPage = new HtmlWebViewPage(Globals._("Learning Reset"), Color.GreenYellow, false, null,
                    $"<HTML><BODY><CENTER><h1>{Globals._("Mode 22 optimization data has been cleared.")}</h1>"
                    + $"<h2>{Globals._("Next scan will perform fresh 2-byte vs 3-byte DID learning.")}</h2></CENTER></BODY></HTML>");
                await Navigation.PushAsync(viewPage);
            }
        }

        private async void btnClearOptimizationData_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Clear all Mode 22 optimization data
                SharedSettings.Current.AppSettings.Mode22OptimizationData = "";
                SharedSettings.Current.AppSettings.ecuMode22Attempts = 0;
                SharedSettings.Current.AppSettings.ecuMode22Successes = 0;
                await Session.SaveAsync();

                HtmlWebViewPage viewPage = new HtmlWebViewPage(Globals._("Data Cleared Successfully"), Color.GreenYellow, false, null,
                    $"<HTML><BODY><CENTER><h1>{Globals._("All Mode 22 optimization data has been cleared.")}</h1>"
                    + $"<h2>{Globals._("Next scan will start fresh learning.")}</h2></CENTER></BODY></HTML>");
                await Navigation.PushAsync(viewPage);
            }
            catch (Exception ex)
            {
                // Unlike the learning reset, a failure here only writes to debug output and no
                // page is shown.
                System.Diagnostics.Debug.WriteLine($"Error clearing optimization data: {ex.Message}");
            }
        }
    }
}
