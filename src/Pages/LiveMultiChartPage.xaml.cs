/*
 * Draws one live line series per PID on a shared value axis, each with its own numerical X axis.
 * The constructor builds every series, a legend column per PID and the header spans, and records
 * which legend column goes with which axis. Chart_SizeChanged uses that record to rebuild the
 * coloured legend swatches. Axis label handlers restyle the labels according to how many PIDs are
 * shown, and with a single PID they also write label values into OBD2Model.Instance.Val1.
 */
using CaltaZo.OBD2.PIDS;
using CaltaZo.ViewModels;
using CaltaZo.Views;
using Syncfusion.SfChart.XForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveMultiChartPage : ContentPage
    {
        /// <summary>
        /// Read by the label handlers to choose between single-PID and multi-PID styling.
        /// </summary>
        private List<PID> pids;

        /// <summary>
        /// Maps each legend column to the X axis of its series, so the legend can find that series'
        /// colour.
        /// </summary>
        private Dictionary<ColumnDefinition, ChartAxis> charts;

        public LiveMultiChartPage(List<PID> pids)
        {
            // A null list is rejected before any UI is built.
            if ( pids == null )
            {
                throw new InvalidOperationException("valid pids not defined");
            }

            this.pids = pids;

            InitializeComponent();

            // Toggles between X and XY zooming; this first call sets both the initial mode and the
            // button icon.
            ChangeZoomMode();

            BindingContext = OBD2.OBD2Model.Instance;

            // The multi-PID branch calls this handler directly for each new span; this
            // subscription attaches it to the shared header span only when two or more PIDs are
            // shown.
            if ( pids.Count >= 2 )
            {
                spanValue.BindingContextChanged += spanValue_ContextChanged;
            }

            charts = new Dictionary<ColumnDefinition, ChartAxis>();

            foreach ( PID pid in pids )
            {
                // Every PID gets its own series and X axis, while all series share valueAxis for
                // Y.
                LiveDataPIDModel lineseries = new LiveDataPIDModel(pid.Name);

                var ax = new Syncfusion.SfChart.XForms.NumericalAxis();
                if ( Device.RuntimePlatform == Device.Android )
                {
                    //fix axis line disappear when setting LabelPadding
                    ax.PlotOffset = 5;

                    if ( pids.Count > 2 )
                    {
                        ax.LabelPadding = 5;
                        ax.PlotOffset = 10;
                    }
                }

                lineseries.XAxis = ax;
                lineseries.YAxis = valueAxis;
                // Checked before the series is added further down, so only the first PID counts as
                // first and is drawn blue; every other series is red.
                bool isFirstItem = mainChart.Series.Count == 0;
                //Set the series to appropriate colour. 
                lineseries.Color = isFirstItem ? Color.Blue : Color.Red;
                lineseries.PropertyChanged += Lineseries_PropertyChanged;
                if ( Device.RuntimePlatform == Device.Android )
                {
                    // On Android all axes sit on the opposed side, but only the first one draws
                    // its axis line.
                    ax.ShowAxisLine = isFirstItem ? true : false;
                    ax.OpposedPosition = true;

                    ax.PlotOffset = 5;
                }
                else
                {
                    // Elsewhere the first axis has no offset or padding, and each later axis is
                    // shifted by 5.
                    ax.PlotOffset = isFirstItem ? 0 : 5;
                    ax.LabelPadding = isFirstItem ? 0 : 5;
                }

                // One legend column per PID; it is paired with this PID's axis at the end of the
                // loop.
                var columnDef = new ColumnDefinition();
                legendGrid.ColumnDefinitions.Add(columnDef);

                //Set label data to the text views

                if ( pids.Count < 2 )
                {
                    // With a single PID, the header's existing span binds to the page's
                    // BindingContext, OBD2Model.Instance.
                    spanValue.SetBinding(Span.TextProperty, nameof(OBD2.OBD2Model.val1));
                    spanValue_ContextChanged(spanValue, new EventArgs());
                }
                else
                {

                    Span spValue = new Span
                    {
                        Style = (Style)Resources["SpanValue"],
                        FontSize = App.TinyLabelSize

                    };

                    // In the multi-PID header, each value span follows its own series'
                    // ActualValue.
                    spValue.BindingContext = lineseries;
                    spValue.SetBinding(Span.TextProperty, $".ActualValue");

                    var s = new Span
                    {
                        Text = $" {pid.Name}  ",
                        Style = (Style)Resources["SpanName"],
                        FontSize = App.TinyLabelSize,
                        ForegroundColor = isFirstItem ? Color.Blue : Color.Red

                    };

                    Span spanUnits = new Span
                    {
                        Text = "Units, ",
                        Style = (Style)Resources["SpanUnits"],
                        FontSize = App.TinyLabelSize
                    };

                    FormattedString formattedString = this.lbHeader.FormattedText;
                    formattedString.Spans.Add(spValue);
                    formattedString.Spans.Add(spanUnits);
                    // The value and units spans are placed in the header ahead of the name span, so
                    // the value shown follows ActualValue as it changes.

                    spanValue_ContextChanged(spValue, new EventArgs());
                    spanUnits_ContextChanged(spanUnits, new EventArgs());

                    // For two PIDs the header ends as value, "Units, ", name, value, "Units, ",
                    // name.
                    this.lbHeader.FormattedText.Spans.Add(s);
                }

                mainChart.Series.Add(lineseries);
                // Recomputed on every pass but always gives the same result for a given PID count.
                mainChart.PrimaryAxis.PlotOffset = pids.Count < 2 ? 0 : 5;
                mainChart.PrimaryAxis.LabelsIntersectAction = pids.Count < 2 ? AxisLabelsIntersectAction.Rotate45 : AxisLabelsIntersectAction.Hide;

                charts.Add(columnDef, ax);
            }
        }

        private void Chart_SizeChanged(object sender, EventArgs e)
        {
            // Clearing first stops swatches from piling up each time the size changes.
            legendGrid.Children.Clear();

            foreach ( var item in charts )
            {
                BoxView bord = new BoxView();
                // The series is found by reference to its X axis; each axis is created for exactly
                // one series.
                bord.BindingContext = mainChart.Series.OfType<LiveDataPIDModel>().FirstOrDefault(sr => sr.XAxis == item.Value);
                bord.SetBinding(BoxView.ColorProperty, $".Color");
                // The swatch goes in the column registered for that axis, in the first row.
                legendGrid.Children.Add(bord, legendGrid.ColumnDefinitions.IndexOf(item.Key), 0);
            }
        }

        private void Lb_BindingContextChanged(object sender, EventArgs e)
        {
            ( (Label) sender ).BackgroundColor = Color.Black;
            ( (Label) sender ).FontSize = App.TinyLabelSize;
        }

        private void spanValue_ContextChanged(object sender, EventArgs e)
        {
            if ( sender is Span span )
            {
                span.FontSize = App.TinyLabelSize;
            }
        }

        /// <summary>
        /// Width and height use the same resource, so each swatch is square.
        /// </summary>
        private void legendGrid_BindingContextChanged(object sender, EventArgs e)
        {
            ( (BoxView) sender ).SetDynamicResource(BoxView.HeightRequestProperty, "boxHeight");
            ( (BoxView) sender ).SetDynamicResource(BoxView.WidthRequestProperty, "boxHeight");
        }

        private void spanUnits_ContextChanged(object sender, EventArgs e)
        {
            if ( sender is Span span )
            {
                span.FontSize = App.TinyLabelSize;
            }
        }

        private void Lineseries_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }


        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            // The cast relies on every series being a LiveDataPIDModel, which is all the
            // constructor adds.
            Navigation.PushAsync(new PID_Info_Page(mainChart.Series.Select(f => ( (LiveDataPIDModel) f ).Model).ToList()));
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
            // Landscape gets wider side padding (20) than portrait (12).
            var orientation = ( this.Width > this.Height ) ? StackOrientation.Horizontal : StackOrientation.Vertical;
            infoPanel.Orientation = orientation;

            if ( orientation == StackOrientation.Horizontal )
            {
                this.Padding = new Thickness(20, 2, 20, 2);
            }
            else
            {
                this.Padding = new Thickness(12, 2, 12, 2);
            }
        }

        private void ChangeZoomMode()
        {
            if ( Device.RuntimePlatform == Device.Android )
            {
                zoomModeButton.WidthRequest = 40;
                zoomModeButton.HeightRequest = 40;
            }

            // Any mode other than XY switches to XY; only XY switches back to X.
            if ( mainChart != null && mainChart.ZoomingMode == ChartZoomingMode.XY )
            {
                mainChart.ZoomingMode = ChartZoomingMode.X;
                zoomModeButton.Source = "zoomx.png";
            }
            else
            {
                mainChart.ZoomingMode = ChartZoomingMode.XY;
                zoomModeButton.Source = "zoomxy.png";
            }
        }

        private void zoomModeButton_Clicked(object sender, EventArgs e)
        {
            ChangeZoomMode();
        }

        private void numAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            e.LabelStyle.FontAttributes = FontAttributes.None;
            // With more than one PID on Android, axis labels are drawn outside the plot.
            if ( Device.RuntimePlatform == Device.Android && pids.Count > 1 )
            {
                e.LabelStyle.LabelPosition = ChartLabelPosition.Outer;
            }
        }

        private void NumericalAxisActualRangeChanged(object sender, ActualRangeChangedEventArgs e)
        {
        }

        private void valueAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            // Each created label's value overwrites Val1, so Val1 ends up holding the last label
            // created.
            if ( pids.Count < 2 )
            {
                OBD2.OBD2Model.Instance.Val1 = Convert.ToDouble(e.LabelContent);
                e.LabelStyle.FontSize = App.TinyLabelSize;
            }
            else
            {
                // Numeric labels are reformatted with the multi-value format; text that does not
                // parse is kept as it is.
                e.LabelContent = double.TryParse(( (string) e.LabelContent ), out var content) ? content.ToString(Helpers.Constants.C_MULTIVALUECHART_AXIS_FORMAT) : e.LabelContent;
                e.LabelStyle.FontSize = App.MicroLabelSize;
                // Labels are red with exactly two PIDs and black with three or more.
                e.LabelStyle.ForegroundColor = pids.Count == 2 ? Color.Red : Color.Black;
                e.LabelStyle.LabelPosition = Device.RuntimePlatform == Device.Android ? ChartLabelPosition.Outer : ChartLabelPosition.Inner;
            }

            e.LabelStyle.FontAttributes = FontAttributes.None;
        }
    }
}
