/*
 * Slider that snaps each value change to the nearest multiple of StepValue, which is 1 by default.
 */
using Xamarin.Forms;

namespace CaltaZo
{
    public class ExtendedSlider : Slider
    {
        #region Properties & Indexers

        public double StepValue { get; set; } = 1;

        #endregion

        #region Constructors

        public ExtendedSlider()
        {
            SizeChanged += Handle_SizeChanged;

            ValueChanged += OnSliderValueChanged;
        }

        #endregion

        #region Event Handlers

        void Handle_SizeChanged(object sender, System.EventArgs e)
        {
            // Snapping is unhooked so that the two assignments below set the value down by one and
            // back again without being rounded in between.
            ValueChanged -= OnSliderValueChanged;
            double value = Value;
            Value -= 1;
            Value = value;
            ValueChanged += OnSliderValueChanged;
        }

        void OnSliderValueChanged(object sender, ValueChangedEventArgs e)
        {
            // move slider to nearest increment
            double newStep = System.Math.Round(e.NewValue / StepValue);
            // Worked example: with StepValue 0.5 and a new value of 1.3, the ratio 2.6 rounds to
            // 3, giving 1.5. Math.Round rounds halves to even, so 1.25 gives 2.5, then 2, then
            // 1.0. Setting Value raises this handler again, but the second rounding leaves the
            // value unchanged.
            Value = newStep * StepValue;
        }

        #endregion
    }
}
