/*
 * Radio button that, unless the app uses the side menu, starts in the "Checked" visual state and
 * carries a tap recognizer whose handler does nothing.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CaltaZo.UserControls
{
    public class RadioButtonWithColor : RadioButton
    {
        public RadioButtonWithColor() : base()
        {
            if (!App.UsingSideMenu)
            {
                VisualStateManager.GoToState(this, "Checked");
                TapGestureRecognizer tap = new TapGestureRecognizer();
                tap.Tapped += Tap_Tapped;

                GestureRecognizers.Add(tap);
            }
        }

        private void Tap_Tapped(object sender, EventArgs e)
        {
        }
    }
}
