/*
 * Code-behind for a single-series chart view bound to a DashboardItem. The constructor loads the
 * XAML, hooks binding-context changes and styles the series for the given chart type through
 * UpdateSeries. Each new context resets the value axis to the item's converted range. The axis
 * handlers add minor ticks and append the item's units and name to axis labels, reading the same
 * DashboardItem from sboxVis.
 */
using CaltaZo.Dashboard.Opts;
using Syncfusion.SfChart.XForms;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    public partial class ChartItem : ContentView
    {
        public ChartItem(ChartItemTypes chartType)
        {
            InitializeComponent();

            // Subscribed before UpdateSeries so that the axis setup runs on every later change of
            // binding context.
            BindingContextChanged += ChartItem_BindingContextChanged;

            UpdateSeries(chartType);
        }

        private void ChartItem_BindingContextChanged(object sender, EventArgs e)
        {
            // Reads the context from the sboxVis child, which inherits it from this view; a
            // context of any other type leaves the axis as it was.
            if (sboxVis.BindingContext is DashboardItem dashItem)
            {
                
                // Default range of 0 to 130 in steps of 20, kept when the item has no converted
                // maximum.
                valAxis.Maximum = 130;
                valAxis.Minimum = 0;
                valAxis.Interval = 20;

                // A NaN ConvMax means the item has no converted range; otherwise the axis spans
                // ConvMin to ConvMax in eight equal steps, e.g. 0 to 80 gives an interval of 10.
                if (!Double.IsNaN(dashItem.AssignedPID.ConvMax))
                {
                    valAxis.Maximum = dashItem.AssignedPID.ConvMax;
                    valAxis.Minimum = dashItem.AssignedPID.ConvMin;
                    valAxis.Interval = (dashItem.AssignedPID.ConvMax - dashItem.AssignedPID.ConvMin) / 8;
                }
            }
            
        }

        /// <summary>
        /// Chooses palette, trackball label template, factory appearance call and accent background
        /// from the chart type; it can be called again to restyle the existing chart.
        /// </summary>
        public void UpdateSeries(ChartItemTypes chartType)
        {
            
            
            if (chartType == ChartItemTypes.PidDashboardChart)
            {
                spline.ColorModel.Palette = ChartColorPalette.Natural;
                
                // The template is a grid holding a half-transparent white rounded box behind a
                // stack of two labels bound to the hovered point's Time and RecordedValue.
                spline.TrackballLabelTemplate = new DataTemplate(() =>
                {
                    StackLayout templateStack = new StackLayout { Spacing = 1 };

                    Label XLabel = new Label { FontSize = 8, HeightRequest = 15, TextColor = Color.Black, FontAttributes = FontAttributes.Bold };
                    XLabel.SetBinding(Label.TextProperty, "Item.Time");

                    Label YLabel = new Label { FontSize = 8, HeightRequest = 15, TextColor = Color.Black, FontAttributes = FontAttributes.Bold };
                    YLabel.SetBinding(Label.TextProperty, "Item.RecordedValue");

                    Grid backgroundGrid = new Grid();

                    BoxView LabelBackground = new BoxView { Color = Color.White, Opacity = 0.5, CornerRadius = 8 };

                    // The background is added first so it sits under the label stack in the grid.
                    backgroundGrid.Children.Add(LabelBackground);
                    backgroundGrid.Children.Add(templateStack);

                    templateStack.Children.Add(XLabel);
                    templateStack.Children.Add(YLabel);

                    return backgroundGrid;
                });
                // Here the factory receives a new MultiChartItem as its second argument, while the
                // other branch passes this view as both arguments.
                MultiChartItem chartEquivalentControl = new MultiChartItem();
                DashboardChartFactory.Instance.UpdateChartAppearanceDefaults(this, chartEquivalentControl);

                // The PID chart shows the line accent and hides the column accent; the other
                // branch does the reverse.
                ColumnChartAccentBack.IsVisible = false;             
                LineChartAccentBack.IsVisible = true;
            }
            else
            {
                spline.ColorModel.Palette = ChartColorPalette.Pineapple;
                spline.TrackballLabelTemplate = new DataTemplate(() =>
                {
                    StackLayout templateStack = new StackLayout { Spacing = 1 };

                    Label XLabel = new Label { FontSize = 8, HeightRequest = 15, TextColor = Color.Black, FontAttributes = FontAttributes.Bold};
                    XLabel.SetBinding(Label.TextProperty, "Item.Time");

                    Label YLabel = new Label { FontSize = 8, HeightRequest = 15, TextColor = Color.Black, FontAttributes = FontAttributes.Bold };
                    YLabel.SetBinding(Label.TextProperty, "Item.RecordedValue");

                    Grid backgroundGrid = new Grid();

                    BoxView LabelBackground = new BoxView { Color = Color.White, Opacity = 0.5, CornerRadius = 8 };

                    backgroundGrid.Children.Add(LabelBackground);
                    backgroundGrid.Children.Add(templateStack);

                    templateStack.Children.Add(XLabel);
                    templateStack.Children.Add(YLabel);

                    return backgroundGrid;
                });

                DashboardChartFactory.Instance.UpdateMCChartAppearanceDefaults(this, this);

                ColumnChartAccentBack.IsVisible = true;
                LineChartAccentBack.IsVisible = false;
            }
        }

        /// <summary>
        /// Runs on each change of the axis range and sets five minor ticks per interval.
        /// </summary>
        private void NumericalAxisActualRangeChanged(object sender, ActualRangeChangedEventArgs e)
        {
            ((NumericalAxis)sender).MinorTicksPerInterval = 5;
        }

        /// <summary>
        /// Appends the item's units after a space; the direct cast throws if the context is not a
        /// DashboardItem, and a null context fails on AssignedPID.
        /// </summary>
        private void numAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            e.LabelContent += $" {((DashboardItem)sboxVis.BindingContext).AssignedPID.Units}";
        }

        /// <summary>
        /// Puts the item's name on a new line under each value-axis label, with the same
        /// DashboardItem requirement.
        /// </summary>
        private void valueAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            e.LabelContent += $"\n{((DashboardItem)sboxVis.BindingContext).AssignedPID.Name}";
        }
    }
}
