/*
 * Code-behind for a gauge view that rescales and arranges itself from the bound DashboardItem when
 * its parts change size. Frame_SizeChanged sets the circular gauge's scale and end ranges from
 * FuelLevelMin and FuelLevelMax. It then places the gauge and the value border side by side or
 * stacked. Gauge_SizeChanged centers the value border below spdmtrGaug. Sizes come from
 * WidthRequest and HeightRequest, so the checks skip until both are set above zero.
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
    public partial class GaugeItem : ContentView
    {
        public GaugeItem()
        {
            InitializeComponent();
            
        }

		private void Frame_SizeChanged(object sender, EventArgs e)
		{
			// Runs only when the requested height is exactly 6 more than the width; the first and
			// third ranges then cover the lowest and highest quarter, e.g. 0 to 100 gives 0–25 and
			// 75–100.
			if(sboxGoug.WidthRequest > 0 && sboxGoug.HeightRequest > 0 && sboxGoug.WidthRequest + 6 == sboxGoug.HeightRequest)
			{
				Scale pS = sfCircularGauge.Scales[0];
				pS.StartValue = ((DashboardItem)this.BindingContext).FuelLevelMin;
				pS.EndValue = ((DashboardItem)this.BindingContext).FuelLevelMax;

				Syncfusion.SfGauge.XForms.Range pR1 = pS.Ranges[0];
				pR1.StartValue = ((DashboardItem)this.BindingContext).FuelLevelMin;
				pR1.EndValue = ((DashboardItem)this.BindingContext).FuelLevelMin + ((((DashboardItem)this.BindingContext).FuelLevelMax - ((DashboardItem)this.BindingContext).FuelLevelMin) / 4);

				Syncfusion.SfGauge.XForms.Range pR2 = pS.Ranges[2];
				pR2.StartValue = ((DashboardItem)this.BindingContext).FuelLevelMax - ((((DashboardItem)this.BindingContext).FuelLevelMax - ((DashboardItem)this.BindingContext).FuelLevelMin) / 4);
				pR2.EndValue = ((DashboardItem)this.BindingContext).FuelLevelMax;

				// The gauge's requested size is kept 7 below the frame's in each direction.
				sfCircularGauge.WidthRequest = sboxGoug.WidthRequest - 7;
				sfCircularGauge.HeightRequest = sboxGoug.HeightRequest - 7;
				
			}

			// A frame at least twice as wide as it is tall puts the value on the left and the
			// gauge on the right, e.g. width 400 gives value (10,5,200,100) and gauge
			// (210,5,200,200).
			if(sboxGoug.WidthRequest > 0 && sboxGoug.HeightRequest > 0
				&& (sboxGoug.WidthRequest >= sboxGoug.HeightRequest * 2)
				)
            {
				
				AbsoluteLayout.SetLayoutBounds(CircularGaugeBrdr, new Rectangle((sboxGoug.WidthRequest / 2) + 10, 5, sboxGoug.WidthRequest / 2, sboxGoug.WidthRequest / 2));
				AbsoluteLayout.SetLayoutBounds(ConvValBrdr, new Rectangle(10, 5, sboxGoug.WidthRequest / 2, sboxGoug.WidthRequest / 4));

			}
            else
            {
				// Stacked layout: the gauge is a square of width minus 20, and the value strip is
				// 30 high at y = width − 25, e.g. width 200 gives gauge (10,5,180,180) and value
				// (10,175,180,30).
				AbsoluteLayout.SetLayoutBounds(CircularGaugeBrdr, new Rectangle(10, 5, sboxGoug.WidthRequest - 20, sboxGoug.WidthRequest - 20));
				AbsoluteLayout.SetLayoutBounds(ConvValBrdr, new Rectangle(10, (sboxGoug.WidthRequest) - 25, (sboxGoug.WidthRequest) - 20, 30));
			}
			
		}

		private void Gauge_SizeChanged(object sender, EventArgs e)
		{
			if (spdmtrGaug.WidthRequest > 0 && spdmtrGaug.HeightRequest > 0)
			{
				// x = width/2 − 50 centers the 100-wide border and y = width + 15 puts it below
				// the gauge, e.g. width 200 gives (50,215).
				AbsoluteLayout.SetLayoutBounds(ConvValBrdr, new Rectangle((spdmtrGaug.WidthRequest / 2) - 50, (spdmtrGaug.WidthRequest) + 15, 100, 30));
			}
		}
        
    }
}
