/*
 * Code-behind for a gauge view that fits iFGauge to the bound DashboardItem's fuel range when the
 * frame resizes. Frame_SizeChanged sets the scale and its first and third ranges from FuelLevelMin
 * and FuelLevelMax and sizes the gauge to the frame. Gauge_SizeChanged places the value border
 * centered below spdmtrGaug.
 */
using CaltaZo.Dashboard.Opts;
using Spillman.Xamarin.Forms.Color;
using System;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.NetworkInformation;
using Syncfusion.SfGauge.XForms;

namespace CaltaZo.Dashboard.DashboardGauges
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GaugeItemVar2 : ContentView
    {
        public GaugeItemVar2()
        {
            InitializeComponent();
            
        }

		private void Frame_SizeChanged(object sender, EventArgs e)
		{
			// Runs only when the requested height is exactly 6 more than the width; range 0 covers
			// the lowest quarter and range 2 the highest, e.g. 20 to 60 gives 20–30 and 50–60.
			if(sboxGoug.WidthRequest > 0 && sboxGoug.HeightRequest > 0 && sboxGoug.WidthRequest + 6 == sboxGoug.HeightRequest)
			{
				Scale pS = iFGauge.Scales[0];
				pS.StartValue = ((DashboardItem)this.BindingContext).FuelLevelMin;
				pS.EndValue = ((DashboardItem)this.BindingContext).FuelLevelMax;

				Syncfusion.SfGauge.XForms.Range pR1 = pS.Ranges[0];
				pR1.StartValue = ((DashboardItem)this.BindingContext).FuelLevelMin;
				pR1.EndValue = ((DashboardItem)this.BindingContext).FuelLevelMin + ((((DashboardItem)this.BindingContext).FuelLevelMax - ((DashboardItem)this.BindingContext).FuelLevelMin) / 4);

				Syncfusion.SfGauge.XForms.Range pR2 = pS.Ranges[2];
				pR2.StartValue = ((DashboardItem)this.BindingContext).FuelLevelMax - ((((DashboardItem)this.BindingContext).FuelLevelMax - ((DashboardItem)this.BindingContext).FuelLevelMin) / 4);
				pR2.EndValue = ((DashboardItem)this.BindingContext).FuelLevelMax;

				// The gauge is requested 7 smaller than the frame in each direction.
				iFGauge.WidthRequest = sboxGoug.WidthRequest - 7;
				iFGauge.HeightRequest = sboxGoug.HeightRequest - 7;
				
			}
			
		}

		private void Gauge_SizeChanged(object sender, EventArgs e)
		{
			if (spdmtrGaug.WidthRequest > 0 && spdmtrGaug.HeightRequest > 0)
			{
				// A width of 300 gives the 100×30 border at (100,315): centered, and 15 below the
				// gauge width.
				AbsoluteLayout.SetLayoutBounds(ConvValBrdr, new Rectangle((spdmtrGaug.WidthRequest / 2) - 50, (spdmtrGaug.WidthRequest) + 15, 100, 30));
			}
		}
        
    }
}
