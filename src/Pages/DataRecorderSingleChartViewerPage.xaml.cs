/*
 * Chart page that plots recorder data through a DataRecorderChartsPageModel created from the
 * recorder passed in. The constructor binds the first series' items and colours, and the Y axis
 * minimum and maximum, to the model by property name. It then sorts the visible records by name.
 * When there are at least two, it compares the units of the first two. If they match, it adds a
 * second series on a secondary axis. If they differ, it opens the multiple-chart page instead. A
 * button switches zooming between the X and Y axes, and axis labels show X values taken from the
 * model's collection.
 */
using CaltaZo.DataRecorder;
using CaltaZo.ViewModels;
using Syncfusion.SfChart.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    public partial class DataRecorderSingleChartViewerPage : ContentPage
    {
        #region Data
        DataRecorderChartsPageModel model;
        #endregion

        #region Constructors

        public DataRecorderSingleChartViewerPage(IDataRecordContainer Recorder)
        {
            InitializeComponent();

            model = new DataRecorderChartsPageModel(Recorder);

            BindingContext = model;

            // Series[0] comes from the page markup; its data and colour model follow the model's
            // Collection and rgbColorModel.
            chart.Series[0].SetBinding(LineSeries.ItemsSourceProperty, nameof(model.Collection));

            chart.Series[0].SetBinding(LineSeries.ColorModelProperty, nameof(model.rgbColorModel));

            // The Y range tracks the model's Max and Min, so the axis rescales when those change.
            axisY.SetBinding(NumericalAxis.MaximumProperty, nameof(model.Max));
            axisY.SetBinding(NumericalAxis.MinimumProperty, nameof(model.Min));

            // Sorting by Name fixes which record is first and which is second: with "A" and "B"
            // visible, "A" is on the main axis and "B" is on axisY2.
            var visibleCollection = Recorder.VisibleFeed.DataRecords.OrderBy(p => p.Name).ToList();

            // With zero or one visible record, neither branch runs, and only the bound first
            // series is drawn.
            if (visibleCollection.Count > 1)
            {
                // Only the first two records' units are compared; two km/h records share this
                // chart, while km/h against rpm opens the multiple-chart page.
                if (visibleCollection[0].MeasureUnit == visibleCollection[1].MeasureUnit)
                {
                    BuildInterfaceFor2Units(Recorder, visibleCollection);
                }
                else
                {
                    BuildInterfaceForManyUnits(Recorder, visibleCollection);
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Instead of drawing anything here, this pushes a DataRecorderMultipleChartViewerPage
        /// built from the same recorder onto this page's navigation stack.
        /// </summary>
        void BuildInterfaceForManyUnits(IDataRecordContainer Recorder, List<DataRecord> visibleCollection)
        {
            DataRecorderMultipleChartViewerPage chartPage = new DataRecorderMultipleChartViewerPage(Recorder);
            Navigation.PushAsync(chartPage);
        }

        /// <summary>
        /// The second series reads Value2 from the same model.Collection as the first, so both
        /// records share X points; the title becomes "first &amp; second".
        /// </summary>
        void BuildInterfaceFor2Units(IDataRecordContainer Recorder, List<DataRecord> visibleCollection)
        {
            axisY2.IsVisible = true;
            axisY.PlotOffset = 10;
            axisY2.PlotOffset = 10;

            chart.Series.Add(new LineSeries()
            {
                ItemsSource = model.Collection,
                XBindingPath = "X",
                YAxis = axisY2,
                YBindingPath = "Value2",
                ColorModel = new ChartColorModel()
                {
                    Palette = ChartColorPalette.Custom,
                    CustomBrushes = new List<Color>() { Color.FromRgb(0, 255, 149) }
                },
                Label = visibleCollection[1].Name,
                DataMarker = new ChartDataMarker() { ShowLabel = true }
            });

            // The second record is looked up in the visible feed by its data index and handed to
            // the model's OnDataReceived.
            var res = Recorder.VisibleFeed.GetRecord(visibleCollection[1].DataIndex);

            Title = visibleCollection[0].Name + " & " + visibleCollection[1].Name;

            if (model != null)
            {
                model.OnDataReceived(res);
            }
        }

        void ChangeZoomMode()
        {
            var zoomBehavior = chart.ChartBehaviors.OfType<ChartZoomPanBehavior>().FirstOrDefault();

            if (zoomBehavior == null)
            {
                return;
            }

            // Toggles X and Y zooming, and the icon follows the new mode, so switching to Y shows
            // ChartScrollY.png; a chart without a zoom-pan behaviour is left unchanged.
            zoomBehavior.ZoomMode = zoomBehavior.ZoomMode == ZoomMode.X ? ZoomMode.Y : ZoomMode.X;

            zoomModeButton.Source = zoomBehavior.ZoomMode == ZoomMode.X ? ImageSource.FromFile("ChartScrollX.png") : ImageSource.FromFile("ChartScrollY.png");
        }

        void zoomModeButton_Clicked(object sender, EventArgs e)
        {
            ChangeZoomMode();
        }

        void btnInfo_Clicked(object sender, EventArgs e)
        {
            App.Current.MainPage.DisplayAlert("Info", "Zoom mode", "OK");
        }

        void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        private void numAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            try
            {
                // The label position is used as an index into model.Collection, so the label shows
                // that point's X with one decimal, e.g. 12.345 becomes "12.3"; positions past the
                // end keep the default label, and exceptions are traced rather than rethrown.
                if (model != null && model.Collection.Count > (int)e.Position)
                {
                    e.LabelContent = model.Collection[(int)e.Position].X.ToString("0.0");
                }
            }
            catch (Exception ex)
            {
                ViewModelBase.WriteTraceMessage(ex);
            }
        }
        #endregion
    }
}
