// Stand-in for Syncfusion's smaller Xamarin controls (SfBorder, SfExpander, SfLinearProgressBar/SfCircularProgressBar, SfRangeSlider) and its licence provider; they hold their values and raise their events, drawing nothing.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.Border
{
    public class SfBorder : ContentView
    {
        public static readonly BindableProperty BorderColorProperty = P.C<SfBorder, Color>(nameof(BorderColor), Color.Default);
        public static readonly BindableProperty BorderWidthProperty = P.C<SfBorder, double>(nameof(BorderWidth), 1d);
        public static readonly BindableProperty CornerRadiusProperty = P.C<SfBorder, double>(nameof(CornerRadius));

        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public double BorderWidth { get => (double)GetValue(BorderWidthProperty); set => SetValue(BorderWidthProperty, value); }
        public double CornerRadius { get => (double)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }
}

namespace Syncfusion.XForms.Expander
{
    // Header above Content; Content is visible only while expanded.
    [ContentProperty("Content")]
    public class SfExpander : StackLayout
    {
        public static readonly BindableProperty HeaderProperty = P.C<SfExpander, View>(nameof(Header), null, (x, o, n) => x.Arrange());
        public static readonly BindableProperty ContentProperty = P.C<SfExpander, View>(nameof(Content), null, (x, o, n) => x.Arrange());
        public static readonly BindableProperty IsExpandedProperty = P.C<SfExpander, bool>(nameof(IsExpanded), false, (x, o, n) =>
        {
            x.Arrange();
            (n ? x.Expanded : x.Collapsed)?.Invoke(x, EventArgs.Empty);
        }, BindingMode.TwoWay);

        public View Header { get => (View)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }

        public event EventHandler Expanded;
        public event EventHandler Collapsed;

        void Arrange()
        {
            Children.Clear();
            if (Header != null) Children.Add(Header);
            if (Content != null) { Content.IsVisible = IsExpanded; Children.Add(Content); }
        }
    }
}

namespace Syncfusion.SfProgressBar.XForms
{
    public abstract class ProgressBarBase : View
    {
        public static readonly BindableProperty ProgressProperty = P.C<ProgressBarBase, double>(nameof(Progress));
        public static readonly BindableProperty MinimumProperty = P.C<ProgressBarBase, double>(nameof(Minimum));
        public static readonly BindableProperty MaximumProperty = P.C<ProgressBarBase, double>(nameof(Maximum), 100d);

        public double Progress { get => (double)GetValue(ProgressProperty); set => SetValue(ProgressProperty, value); }
        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        public bool IsIndeterminate { get; set; }
        public Color ProgressColor { get; set; } = Color.Default;
        public Color TrackColor { get; set; } = Color.Default;
    }
    public class SfLinearProgressBar : ProgressBarBase { }
    public class SfCircularProgressBar : ProgressBarBase { }
}

namespace Syncfusion.SfRangeSlider.XForms
{
    public class ValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public class DragThumbEventArgs : EventArgs { }

    public class SfRangeSlider : View
    {
        public static readonly BindableProperty MinimumProperty = P.C<SfRangeSlider, double>(nameof(Minimum));
        public static readonly BindableProperty MaximumProperty = P.C<SfRangeSlider, double>(nameof(Maximum), 100d);
        public static readonly BindableProperty IntervalProperty = P.C<SfRangeSlider, double>(nameof(Interval), 10d);
        public static readonly BindableProperty RangeStartProperty = P.C<SfRangeSlider, double>(nameof(RangeStart), 0d, null, BindingMode.TwoWay);
        public static readonly BindableProperty RangeEndProperty = P.C<SfRangeSlider, double>(nameof(RangeEnd), 100d, null, BindingMode.TwoWay);
        // A new value raises ValueChanging then ValueChanged; the value is passed as a float.
        public static readonly BindableProperty ValueProperty = P.C<SfRangeSlider, double>(nameof(Value), 0d, (s, o, n) =>
        {
            s.ValueChanging?.Invoke(s, new ValueEventArgs { Value = (float)n });
            s.ValueChanged?.Invoke(s, new ValueEventArgs { Value = (float)n });
        }, BindingMode.TwoWay);

        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        public double Interval { get => (double)GetValue(IntervalProperty); set => SetValue(IntervalProperty, value); }
        public double RangeStart { get => (double)GetValue(RangeStartProperty); set => SetValue(RangeStartProperty, value); }
        public double RangeEnd { get => (double)GetValue(RangeEndProperty); set => SetValue(RangeEndProperty, value); }
        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public bool ShowRange { get; set; }
        public double StrokeWidth { get; set; }
        public double FontIconFontSize { get; set; }
        public double ThumbHeight { get; set; }
        public double ThumbWidth { get; set; }
        public Color FontIconColor { get; set; } = Color.Default;

        public event EventHandler<ValueEventArgs> ValueChanging;
        public event EventHandler<ValueEventArgs> ValueChanged;
        public event EventHandler<DragThumbEventArgs> DragStarted;
        public event EventHandler<DragThumbEventArgs> DragCompleted;

        // For the host: the thumb is dragged to a value (kept between Minimum and Maximum).
        public void DragTo(double value)
        {
            DragStarted?.Invoke(this, new DragThumbEventArgs());
            Value = Math.Max(Minimum, Math.Min(Maximum, value));
            DragCompleted?.Invoke(this, new DragThumbEventArgs());
        }
    }
}

namespace Syncfusion.Licensing
{
    /// <summary>
    /// RegisterLicense does nothing with the key here, so any string, empty or null, makes no
    /// difference; Syncfusion's provider keeps the key, and its controls check it and show a
    /// licence message when it is missing or does not match.
    /// </summary>
    public static class SyncfusionLicenseProvider
    {
        // Accepts any key; the stand-ins need none.
        public static void RegisterLicense(string licenseKey) { }
    }
}

namespace Syncfusion.Graphics
{
    static class Marker { }
}
