/*
 * Code-behind for a chart view bound to a DashboardItem, showing extra status flags and a toggle
 * that moves the units between axes. On each context change the value axis is reset to the item's
 * converted range. The three flags are then shown from the item's PID fields. The axis label
 * handlers read the same DashboardItem from sboxVis and choose suffixes from the isWrk toggle.
 */
using CaltaZo.Dashboard.Opts;
using Syncfusion.SfChart.XForms;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiChartItem : ContentView
    {
        public MultiChartItem()
        {
            InitializeComponent();

            BindingContextChanged += ChartItem_BindingContextChanged;

            // Subscribes to the series collection only when a DashboardItem is already the binding
            // context at construction.
            if(BindingContext != null && BindingContext is DashboardItem dashItem)
                ((ObservableCollection<MultiChartModel>)spline.ItemsSource).CollectionChanged += InternalModels_CollectionChanged;
        }

        private void ChartItem_BindingContextChanged(object sender, EventArgs e)
        {
            if (sboxVis.BindingContext is DashboardItem dashItem)
            {
                // All three flags are hidden first so that a reused view does not keep the
                // previous item's flags.
                isAnti.IsVisible = false;
                isBank.IsVisible = false;
                isEnb.IsVisible = false;

                valAxis.Maximum = 130;
                valAxis.Minimum = 0;
                valAxis.Interval = 20;

                // With a converted range the axis spans ConvMin to ConvMax in eight steps, e.g. 10
                // to 50 gives an interval of 5; otherwise it keeps 0 to 130 in steps of 20.
                if (!Double.IsNaN(dashItem.AssignedPID.ConvMax))
                {
                    valAxis.Maximum = dashItem.AssignedPID.ConvMax;
                    valAxis.Minimum = dashItem.AssignedPID.ConvMin;
                    valAxis.Interval = (dashItem.AssignedPID.ConvMax - dashItem.AssignedPID.ConvMin) / 8;
                }


                // Each flag is shown independently, so any combination of the three can be
                // visible.
                if (dashItem.AssignedPID.OBDModeAndPID == 2060 || dashItem.AssignedPID.OBDModeAndPID == 1319)
                {
                    isAnti.IsVisible = true;
                }

                if (dashItem.AssignedPID.Mode == 5 || dashItem.AssignedPID.Mode == 7)
                {
                    isBank.IsVisible = true;
                }

                if (dashItem.AssignedPID.isEnabled == true)
                {
                    isEnb.IsVisible = true;
                }
            }
        }

        private void InternalModels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            
        }

        private void NumericalAxisActualRangeChanged(object sender, ActualRangeChangedEventArgs e)
        {
            ((NumericalAxis)sender).MinorTicksPerInterval = 5;
        }

        /// <summary>
        /// Units go on the numeric axis only while isWrk is off; when it is on,
        /// valueAxis_LabelCreated adds them instead.
        /// </summary>
        private void numAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            if (!isWrk.IsToggled)
            {
                e.LabelContent += $" {((DashboardItem)sboxVis.BindingContext).AssignedPID.Units}";
            }
           
        }

        /// <summary>
        /// Toggle off adds the item's name on a new line; toggle on adds the units after a space,
        /// so each value-axis label gets exactly one suffix.
        /// </summary>
        private void valueAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            if (!isWrk.IsToggled)
            {
                e.LabelContent += $"\n{((DashboardItem)sboxVis.BindingContext).AssignedPID.Name}";
            }

            if (isWrk.IsToggled)
            {
                e.LabelContent += $" {((DashboardItem)sboxVis.BindingContext).AssignedPID.Units}";
            }

        }
    }
}
