/*
 * Caps a label's measured width at a bindable limit before the normal Label measuring runs, so
 * long text wraps or truncates within that width.
 */
using Xamarin.Forms;

namespace CaltaZo.Controls
{
    /// <summary>A label that never measures wider than MaximumWidthRequest (no limit while it is negative).</summary>
    public class MaxWidthLabel : Label
    {
        /// <summary>
        /// The default of -1 means no limit; each change re-measures the label so its parent lays
        /// it out again.
        /// </summary>
        public static readonly BindableProperty MaximumWidthRequestProperty =
            BindableProperty.Create(nameof(MaximumWidthRequest), typeof(double), typeof(MaxWidthLabel), -1d,
                propertyChanged: (b, o, n) => ((MaxWidthLabel)b).InvalidateMeasure());

        public double MaximumWidthRequest
        {
            get => (double)GetValue(MaximumWidthRequestProperty);
            set => SetValue(MaximumWidthRequestProperty, value);
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // Example: with a limit of 120 and a 300-wide slot, the text is measured at 120; an
            // 80-wide slot stays at 80.
            if (MaximumWidthRequest >= 0 && widthConstraint > MaximumWidthRequest)
                widthConstraint = MaximumWidthRequest;
            return base.OnMeasure(widthConstraint, heightConstraint);
        }
    }
}
