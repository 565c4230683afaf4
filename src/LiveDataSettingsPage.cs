using System;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The live data list's settings page; the list takes its controls back when it closes.</summary>
    public partial class LiveDataSettingsPage : ContentPage
    {
        public event EventHandler ClosedEvent;

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ClosedEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
