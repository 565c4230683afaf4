/*
 * Page for entering a new speed test, working on the SpeedTestViewModel handed in by its creator,
 * which shares it. Each text edit asks the model to update its speed test. Back hides the page
 * rather than leaving it, and size changes rescale the meter and the root panel.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    public partial class SpeedTestAdder : ContentPage
    {
        public SpeedTestAdder(SpeedTestViewModel model)
        {
            InitializeComponent();
            this.HeightRequest = 560;
            this.model = model;
        }



        private void SpeedTestAdder_Disappearing(object sender, EventArgs e)
        {

        }

        private void ComboTest_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
            // The meter is kept square at 60% of the page width, so a width of 400 gives a 240 by
            // 240 meter.
            double smallestSize = this.Width * 0.6;
            meter.WidthRequest = meter.HeightRequest = smallestSize;

            // The panel leaves 100 units of the page height free, so a height of 700 gives 600.
            panelRoot.HeightRequest = this.Height - 100;

        }

        void btnBack_Clicked(object sender, EventArgs e)
        {
            IsVisible = false;
        }

        public SpeedTestViewModel model;


        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            model.updateSpeedTest();
        }

        private void Handle_Clicked(object sender, EventArgs e)
        {
            // Only the text "Time" leads to index 0; any other selected item sets index 1.
            if (comboTest.SelectedItem.ToString().Equals("Time"))
            {
                comboTest.SelectedIndex = 0;
            }
            else comboTest.SelectedIndex = 1;
        }
    }
}
