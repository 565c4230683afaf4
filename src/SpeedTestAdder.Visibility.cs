using System;
using System.Linq;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class SpeedTestAdder
    {
        public SpeedTestViewModel newTrackViewModel;
        public event EventHandler<ISpeedTest> AddClicked;

        void btnAddTest_Clicked(object sender, EventArgs e) => AddClicked?.Invoke(this, model.NewTest);

        /// <summary>The adder shows while it is visible: made visible it opens over the speed test, hidden it closes.</summary>
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            var nav = Application.Current?.MainPage?.Navigation;
            if (propertyName != nameof(IsVisible) || nav == null) return;
            if (IsVisible && !nav.NavigationStack.Contains(this)) nav.PushAsync(this);
            else if (!IsVisible && nav.NavigationStack.LastOrDefault() == this) nav.PopAsync();
        }
    }
}
