/*
 * Modal page for choosing the fuel statistics date period. On appearing, its pickers are loaded
 * from the model's start and end dates, and the end date also caps the end picker. OK closes the
 * modal page, and resizing scales the OK button.
 */
using CaltaZo.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    public partial class FuelStatisticsDatePeriodSelectorPage : ContentPage
    {

        public FuelStatisticsDatePeriodSelectorPage(DriveCycleViewModel model)
        {
            InitializeComponent();

            BindingContext = model;
        }

        void btnOK_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
            double scrSize = this.Width < this.Height ? this.Width : this.Height;
            double isPhone = Device.Idiom == TargetIdiom.Phone ? 1.0 : 1.2;

            // With a shorter side of 400 on a phone, the size is 400 / 20 × 1 = 20 and the button
            // is 40 wide; on other idioms it is 24 and 48.
            double newSize = scrSize / 20 * isPhone;

            btnOK.WidthRequest = 2 * newSize;
        }

        private void Handle_Appearing(object sender, EventArgs e)
        {
            if (BindingContext is DriveCycleViewModel model)
            {
                datePickerStart.Date = model.FuelStartDatePeriod;
                // The stored end date also becomes the picker's MaximumDate, so no later end date
                // can be chosen.
                datePickerEnd.Date = datePickerEnd.MaximumDate = model.FuelEndDatePeriod;
            }
        }
    }
}
