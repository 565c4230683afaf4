/*
 * Bar chart for several PIDs whose axes are set up again each time the chart's BindingContext
 * becomes a DashboardItem. The constructor wires the binding-change handler and the label-created
 * events of both axes. On a binding change, the chart applies the item's label settings, may
 * restyle the X-axis labels, and binds the series data for PidUsed.
 */
using System;
using MR.Gestures;
using Syncfusion.SfChart.XForms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiPidBarChart : ContentView
    {
        public MultiPidBarChart()
        {
            InitializeComponent();
            
            // Axis setup runs on each binding change, so reusing the view with another
            // DashboardItem reconfigures it.
            ChartItem.BindingContextChanged += ChartItem_BindingContextChanged;


            ValueAxis.LabelCreated += valueAxis_LabelCreated;

            XAxis.LabelCreated += xAxis_LabelCreated;
        }


        private void ChartItem_BindingContextChanged(object sender, EventArgs e)
        {
            if (ChartItem.BindingContext is CaltaZo.Dashboard.DashboardItem item)
            {
               // The local function receives the matched item, and the code calls it straight
               // after defining it.
               void SetupAxes(DashboardItem item)
               {
                   // A LineWidth of zero makes the X-axis labels horizontal instead of rotated.
                   if (item.LineWidth == 0)
                   {
                       XAxis.LabelRotationAngle = 0;
                   }

                   ApplyLabelSettings(item, ValueAxis.ShowAllLabels);
                   
                   if ((item.FontSizeLegend == 0) & (ValueAxis.ShowAllLabels == false))
                   {
                       ValueAxis.ShowAllLabels = false;
                   }

                   // When FontSizeLegend is zero, the X-axis labels get a new style with font size
                   // LegendFontSize and a text colour taken from the graph background colour at
                   // half its alpha.
                   if (item.FontSizeLegend == 0)
                   {
                       Font font = Font.OfSize("OpenSansRegular", (float) item.LegendFontSize);
                       XAxis.LabelStyle = new ChartLabelStyle
                       {
                           TextColor = item.GraphBackGroundColor.MultiplyAlpha(0.5).ToColor(Colors.White),
                          Font = font
                       };
                   }

                   
                   // The series data is bound last, after all the axis settings have been applied.
                   BindSeriesData(item, PidUsed);
                }

               SetupAxes(item);


            }
        }

        private void valueAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            try
            {
                if (ChartItem.BindingContext is CaltaZo.Dashboard.DashboardItem item)
                {
                }
            }
            catch
            {
                // ignored
            }
        }

        private void xAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
        }
    }
}
