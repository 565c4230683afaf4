/*
 * Drives fuel consumption calibration through the static FuelCalibration helper. Start and reset
 * restart or clear calibration and render a report into the image viewer from the data provider's
 * current fuel usage and trip distance, while finish hands the current fuel usage to
 * FinishCalibration. Which of the start and finish buttons is visible records whether a
 * calibration is running, and the manual path hides both while a grid takes an entered value.
 */
using FFImageLoading.Forms;
using System;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsFuelCalibrationPage : ContentPage
    {
        public SettingsFuelCalibrationPage()
        {
            InitializeComponent();
        }

        void Handle_SizeChanged(object sender, System.EventArgs e)
        {
            // A hidden finish button means no calibration is running, so start is shown again;
            // this also happens while the manual grid is open, because that path hides both
            // buttons.
            if (btnFinishCalibration.IsVisible == false)
            {
                btnStartCalibration.IsVisible = true;
                //hide keyboard, if any
                Unfocus();
            }
        }

        void Page_Disappearing(object sender, System.EventArgs e)
        {
            //hide keyboard, if any
            Unfocus();
        }

        void numericEntry_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
        }
        

        void btnStartCalibration_Clicked(object sender, System.EventArgs e)
        {
            FuelCalibration.RestartCalibration();

            //hide keyboard, if any
            Unfocus();

            FuelCalibration.ExportCalibrationReport(FormsApp._dataProvider.GetFuelUsage(),FFImg_PDFViewer,FormsApp._dataProvider.TripInfo_Distance);
            btnStartCalibration.IsVisible = false;
            btnFinishCalibration.IsVisible = true;
        }

        void btnResetCalibration_Clicked(object sender, System.EventArgs e)
        {
            //hide keyboard, if any
            Unfocus();
            FuelCalibration.ResetCalibration();
            FuelCalibration.ExportCalibrationReport(FormsApp._dataProvider.GetFuelUsage(),FFImg_PDFViewer,FormsApp._dataProvider.TripInfo_Distance);
            btnStartCalibration.IsVisible = true;
            btnFinishCalibration.IsVisible = false;
        }

        void btnFinishCalibration_Clicked(object sender, System.EventArgs e)
        {
            //hide keyboard, if any
            Unfocus();
            FuelCalibration.FinishCalibration(FormsApp._dataProvider.GetFuelUsage());
            btnStartCalibration.IsVisible = true;
            btnFinishCalibration.IsVisible = false;
        }

        void btnCancelCalibration_Clicked(object sender, System.EventArgs e)
        {
            //hide keyboard, if any
            Unfocus();

            FuelCalibration.RestartCalibration();
            btnStartCalibration.IsVisible = true;
            btnFinishCalibration.IsVisible = false;
        }

        void btnFuelCalibrationManual_Clicked(object sender, System.EventArgs e)
        {
            //hide keyboard, if any
            Unfocus();

            btnStartCalibration.IsVisible = false;
            btnFinishCalibration.IsVisible = false;
            grdedManualCalibration.IsVisible = true;
            // The field is prefilled with the trip's average fuel usage per 100 km, formatted in
            // the current culture, the same culture double.TryParse later reads it with.
            double mpl = FormsApp._dataProvider.TripInfo_AverageFuelUsagePerHundredKm;
            numericEntry_ManualCalibration.Text = mpl.ToString();
        }

        void btnOK_ManualCalibration_Clicked(object sender, System.EventArgs e)
        {
            //hide keyboard, if any
            Unfocus();

            // Invalid text or a value at or below 0.0001 returns with the grid still open;
            // otherwise the value times 410, truncated to int, is stored, e.g. 7.5 gives 3075.
            // Text that fails to parse closes the grid without storing anything.
            if (numericEntry_ManualCalibration.HasValidText == false)
            {
                return;
            }

            double entered;
            if (double.TryParse(numericEntry_ManualCalibration.Text, out entered) == true)
            {
                if (entered <= 0.0001)
                {
                    return;
                }

                FuelCalibration.SetFuelCalibration((int)(entered*410));
            }
            grdedManualCalibration.IsVisible = false;
            btnStartCalibration.IsVisible = true;
        }
    }
}
