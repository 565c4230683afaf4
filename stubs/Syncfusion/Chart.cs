// Stand-in for Syncfusion's Xamarin chart (SfChart in Syncfusion.SfChart.XForms): holds series, their points, axes and behaviors; draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public enum ChartColorPalette { None, Metro, Custom, Natural, Pineapple, TomatoSpectrum }
    public enum LabelPlacement { OnTicks, BetweenTicks }
    public enum AxisLabelsIntersectAction { None, Hide, MultipleRows, Rotate45, Rotate90, Wrap }
    public enum ChartLabelPosition { Inner, Outer }
    public enum ZoomMode { X, Y, XY }
    public enum ChartZoomingMode { X, Y, XY }
    public enum ChartLegendIcon { None, SeriesType, Circle, Rectangle, StraightLine }

    public class ChartDataPoint
    {
        public ChartDataPoint() { }
        public ChartDataPoint(object xValue, double yValue) { XValue = xValue; YValue = yValue; }
        public object XValue { get; set; }
        public double YValue { get; set; }
    }

    public class ChartColorModel
    {
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.Metro;
        public IList<Color> CustomBrushes { get; set; } = new List<Color>();
    }

    public class ChartDataMarker
    {
        public bool ShowLabel { get; set; }
        public bool ShowMarker { get; set; }
    }

    public class ChartLabelStyle
    {
        public Color TextColor { get; set; } = Color.Default;
        public Color BackgroundColor { get; set; } = Color.Transparent;
        public Color ForegroundColor { get; set; } = Color.Default;
        public double FontSize { get; set; } = 12;
        public FontAttributes FontAttributes { get; set; }
        public Font Font { get; set; }
        public string LabelFormat { get; set; }
    }

    public class ChartAxisLabelStyle : ChartLabelStyle
    {
        public ChartLabelPosition LabelPosition { get; set; } = ChartLabelPosition.Outer;
    }

    public class ChartAxisLabelEventArgs : EventArgs
    {
        public string LabelContent { get; set; }
        public double Position { get; set; }
        public double Value { get; set; }
        public ChartAxisLabelStyle LabelStyle { get; set; } = new ChartAxisLabelStyle();
    }

    public class ActualRangeChangedEventArgs : EventArgs
    {
        public double ActualMinimum { get; set; }
        public double ActualMaximum { get; set; }
    }

    public abstract class ChartAxis : BindableObject
    {
        public static readonly BindableProperty IntervalProperty = P.C<ChartAxis, double>(nameof(Interval), double.NaN);
        public static readonly BindableProperty IsVisibleProperty = P.C<ChartAxis, bool>(nameof(IsVisible), true);

        public double Interval { get => (double)GetValue(IntervalProperty); set => SetValue(IntervalProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public double LabelRotationAngle { get; set; }
        public bool ShowMajorGridLines { get; set; } = true;
        public bool ShowMinorGridLines { get; set; } = true;
        public bool ShowAxisLine { get; set; } = true;
        public bool ShowAllLabels { get; set; }
        public bool OpposedPosition { get; set; }
        public double LabelExtent { get; set; }
        public double PlotOffset { get; set; }
        public double LabelPadding { get; set; }
        public AxisLabelsIntersectAction LabelsIntersectAction { get; set; } = AxisLabelsIntersectAction.Hide;
        public ChartLabelStyle LabelStyle { get; set; } = new ChartAxisLabelStyle();

        public event EventHandler<ChartAxisLabelEventArgs> LabelCreated;
        /// <summary>
        /// Here this fires only when NumericalAxis.Minimum or Maximum is set, and it reports those
        /// set values, NaN included, never a range taken from the plotted data; Syncfusion's chart
        /// raises it when it works out the axis's actual range while laying out.
        /// </summary>
        public event EventHandler<ActualRangeChangedEventArgs> ActualRangeChanged;

        // The text of the label at a position: the value's text as changed by LabelCreated handlers.
        public string CreateLabel(double position, double value)
        {
            var e = new ChartAxisLabelEventArgs { Position = position, Value = value, LabelContent = value.ToString() };
            LabelCreated?.Invoke(this, e);
            return e.LabelContent;
        }

        protected void OnActualRangeChanged(double min, double max) => ActualRangeChanged?.Invoke(this, new ActualRangeChangedEventArgs { ActualMinimum = min, ActualMaximum = max });
    }

    public class CategoryAxis : ChartAxis
    {
        public LabelPlacement LabelPlacement { get; set; }
        public bool ArrangeByIndex { get; set; } = true;
    }

    public class NumericalAxis : ChartAxis
    {
        // A change of either end raises ActualRangeChanged with both ends (NaN while unset).
        public static readonly BindableProperty MinimumProperty = P.C<NumericalAxis, double>(nameof(Minimum), double.NaN, (a, o, n) => a.OnActualRangeChanged(a.Minimum, a.Maximum));
        public static readonly BindableProperty MaximumProperty = P.C<NumericalAxis, double>(nameof(Maximum), double.NaN, (a, o, n) => a.OnActualRangeChanged(a.Minimum, a.Maximum));

        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        public int MinorTicksPerInterval { get; set; }
        public double RangeStart { get; set; }
        public IList<double> SplitPoints { get; set; }
    }

    public abstract class ChartSeries : BindableObject
    {
        public static readonly BindableProperty ItemsSourceProperty = P.C<ChartSeries, object>(nameof(ItemsSource));
        public static readonly BindableProperty ColorModelProperty = BindableProperty.Create(nameof(ColorModel), typeof(ChartColorModel), typeof(ChartSeries), defaultValueCreator: b => new ChartColorModel());
        public static readonly BindableProperty ColorProperty = P.C<ChartSeries, Color>(nameof(Color), Color.Default);
        public static readonly BindableProperty LabelProperty = P.C<ChartSeries, string>(nameof(Label));
        public static readonly BindableProperty IsVisibleProperty = P.C<ChartSeries, bool>(nameof(IsVisible), true);
        public static readonly BindableProperty LegendIconProperty = P.C<ChartSeries, ChartLegendIcon>(nameof(LegendIcon), ChartLegendIcon.SeriesType);

        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public ChartColorModel ColorModel { get => (ChartColorModel)GetValue(ColorModelProperty); set => SetValue(ColorModelProperty, value); }
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
        public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public string XBindingPath { get; set; }
        public string YBindingPath { get; set; }
        public ChartAxis XAxis { get; set; }
        public ChartAxis YAxis { get; set; }
        public ChartDataMarker DataMarker { get; set; }
        public bool EnableAnimation { get; set; }
        public double AnimationDuration { get; set; }
        public bool EnableTooltip { get; set; }
        public double StrokeWidth { get; set; } = 2;
        public ChartLegendIcon LegendIcon { get => (ChartLegendIcon)GetValue(LegendIconProperty); set => SetValue(LegendIconProperty, value); }
        public DataTemplate TrackballLabelTemplate { get; set; }

        // The plotted points: each item of ItemsSource read through XBindingPath and YBindingPath.
        public IList<ChartDataPoint> Points
        {
            get
            {
                var list = new List<ChartDataPoint>();
                if (ItemsSource is IEnumerable items)
                    foreach (var i in items.Cast<object>().ToList())
                    {
                        if (i is ChartDataPoint p) { list.Add(p); continue; }
                        var y = P.Get(i, YBindingPath);
                        list.Add(new ChartDataPoint(P.Get(i, XBindingPath), y is IConvertible c ? Convert.ToDouble(c) : double.NaN));
                    }
                return list;
            }
        }
    }

    public class LineSeries : ChartSeries { }
    public class FastLineSeries : ChartSeries { }
    public class SplineSeries : ChartSeries { }
    public class AreaSeries : ChartSeries { }
    public class ColumnSeries : ChartSeries { }

    public abstract class ChartBehavior : BindableObject { }
    public class ChartZoomPanBehavior : ChartBehavior
    {
        public ZoomMode ZoomMode { get; set; } = ZoomMode.XY;
        public bool EnablePanning { get; set; } = true;
        public bool EnableZooming { get; set; } = true;
        public bool EnableDoubleTap { get; set; } = true;
    }
    public class ChartTrackballBehavior : ChartBehavior
    {
        public bool ShowLabel { get; set; } = true;
        public bool ShowLine { get; set; } = true;
    }

    public class SfChart : View
    {
        readonly Children<ChartSeries> series;
        readonly Children<ChartBehavior> behaviors;
        ChartAxis primary, secondary;

        public SfChart()
        {
            series = new Children<ChartSeries>(this);
            behaviors = new Children<ChartBehavior>(this);
        }

        public ObservableCollection<ChartSeries> Series => series;
        public ObservableCollection<ChartBehavior> ChartBehaviors => behaviors;
        public ChartAxis PrimaryAxis { get => primary; set { primary = value; Inherit(value); } }
        public ChartAxis SecondaryAxis { get => secondary; set { secondary = value; Inherit(value); } }
        public bool IsBusy { get; set; }
        public ChartZoomingMode ZoomingMode { get; set; } = ChartZoomingMode.XY;

        void Inherit(BindableObject o) { if (o != null) SetInheritedBindingContext(o, BindingContext); }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            series.Inherit();
            behaviors.Inherit();
            Inherit(primary);
            Inherit(secondary);
        }
    }
}
