/*
 * Chart view with handlers for its axes and for a scan-activity image. Both axis label handlers
 * replace each label with the value's text passed through RoundDecimalDigitsIfValueHasDecimals
 * with 3. When the numerical axis range changes to real numbers, the image is shrunk to 0.39 of
 * its size over 250 ms after a 50 ms delay. The image is shrunk only while it is still near full
 * scale.
 */
using System;
using System.Threading.Tasks;
using CaltaZo.ViewModels;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveDataChartUC: ContentView
    {

        #region Constructors

        public LiveDataChartUC()
        {
            InitializeComponent();
        }

        #endregion


        #region Event Handlers

        void numAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            e.LabelContent = e.Value.ToString()
                .RoundDecimalDigitsIfValueHasDecimals(3);
        }

        void Frame_Tapped(object sender, System.EventArgs e)
        {
        }

        void NumericalAxisActualRangeChanged(object sender, Syncfusion.SfChart.XForms.ActualRangeChangedEventArgs e)
        {
            // The range is compared as text, so the animation waits until both bounds are numbers
            // rather than NaN.
            if (e.ActualMaximum.ToString() == "NaN" || e.ActualMinimum.ToString() == "NaN") return;

            // The scale is rounded to two digits first. A scale of 1.0 starts the shrink, while
            // 0.951 rounds to 0.95 and does not. After the shrink to 0.39, later range changes
            // skip this block.
            if (Math.Round(ImgBuzzScanActivity.Scale, 2) > 0.95)
            {
                // The delay and the animation run in a separate task, so the event handler returns
                // at once.
                Task.Run(async () =>
                {
                    await Task.Delay(50);

                    await ImgBuzzScanActivity.ScaleTo(0.39, 250);
                });
            }
        }

        void Handle_BindingContextChanged(object sender, System.EventArgs e)
        {
        }

        void valueAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
           
                // Uses the same formatting as numAxis_LabelCreated, so the two axes show labels
                // alike.
                e.LabelContent = e.Value.ToString()
                    .RoundDecimalDigitsIfValueHasDecimals(3);
        }

        static void UpdateModelValue(LiveDataPIDModel model, double value)
        {
        }

        #endregion

    }
}
