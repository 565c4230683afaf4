// Stand-in for Syncfusion's Xamarin gauges (SfCircularGauge, SfLinearGauge in Syncfusion.SfGauge.XForms): hold scales, ranges, pointers and their values; draw nothing.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.SfGauge.XForms
{
    public enum Orientation { Horizontal, Vertical }

    public class Range : BindableObject
    {
        public static readonly BindableProperty StartValueProperty = P.C<Range, double>(nameof(StartValue));
        public static readonly BindableProperty EndValueProperty = P.C<Range, double>(nameof(EndValue));
        public static readonly BindableProperty ColorProperty = P.C<Range, Color>(nameof(Color), Color.Default);

        public double StartValue { get => (double)GetValue(StartValueProperty); set => SetValue(StartValueProperty, value); }
        public double EndValue { get => (double)GetValue(EndValueProperty); set => SetValue(EndValueProperty, value); }
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
    }
    public class LinearRange : Range { }

    public abstract class Pointer : BindableObject
    {
        public static readonly BindableProperty ValueProperty = P.C<Pointer, double>(nameof(Value));
        public static readonly BindableProperty ColorProperty = P.C<Pointer, Color>(nameof(Color), Color.Default);

        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
    }
    /// <summary>
    /// These pointer kinds add nothing to Pointer here, whereas Syncfusion's carry their own look
    /// settings, such as a needle's length factor and knob.
    /// </summary>
    public class NeedlePointer : Pointer { }
    public class RangePointer : Pointer { }
    public class MarkerPointer : Pointer { }
    public class BarPointer : Pointer { }
    public class SymbolPointer : Pointer { }

    /// <summary>
    /// This Scale holds only its value range, interval, ranges and pointers. Syncfusion's scale
    /// also has angle, label and tick settings, none of which exist here.
    /// </summary>
    public class Scale : BindableObject
    {
        public static readonly BindableProperty StartValueProperty = P.C<Scale, double>(nameof(StartValue));
        public static readonly BindableProperty EndValueProperty = P.C<Scale, double>(nameof(EndValue), 100d);
        public static readonly BindableProperty IntervalProperty = P.C<Scale, double>(nameof(Interval), 10d);

        readonly Children<Range> ranges;
        readonly Children<Pointer> pointers;
        public Scale() { ranges = new Children<Range>(this); pointers = new Children<Pointer>(this); }

        public double StartValue { get => (double)GetValue(StartValueProperty); set => SetValue(StartValueProperty, value); }
        public double EndValue { get => (double)GetValue(EndValueProperty); set => SetValue(EndValueProperty, value); }
        public double Interval { get => (double)GetValue(IntervalProperty); set => SetValue(IntervalProperty, value); }
        public ObservableCollection<Range> Ranges => ranges;
        public ObservableCollection<Pointer> Pointers => pointers;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            ranges.Inherit();
            pointers.Inherit();
        }
    }
    public class LinearScale : Scale { }

    public class Header : BindableObject
    {
        public static readonly BindableProperty TextProperty = P.C<Header, string>(nameof(Text));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get; set; } = Color.Default;
    }

    public class SfCircularGauge : View
    {
        readonly Children<Scale> scales;
        readonly Children<Header> headers;
        public SfCircularGauge() { scales = new Children<Scale>(this); headers = new Children<Header>(this); }

        public ObservableCollection<Scale> Scales => scales;
        public ObservableCollection<Header> Headers => headers;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            scales.Inherit();
            headers.Inherit();
        }
    }

    public class SfLinearGauge : View
    {
        readonly Children<LinearScale> scales;
        public SfLinearGauge() { scales = new Children<LinearScale>(this); }

        public ObservableCollection<LinearScale> Scales => scales;
        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            scales.Inherit();
        }
    }
}
