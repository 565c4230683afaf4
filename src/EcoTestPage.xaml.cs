/*
 * Shows the car view that DashboardXamlPage last set, and switches between landscape and portrait
 * graphs to match the main page's shape.
 */
namespace CaltaZo
{
    using System;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Xamarin.Essentials;
    using Xamarin.Forms;

    public partial class EcoTestPage : ContentPage
    {
        public EcoTestPage()
        {
            InitializeComponent();

            // Copied once at construction, so later changes on the dashboard page are not picked
            // up.
            Current_CarView = DashboardXamlPage.Current_CarView;
        }

        private void Load()
        {
           
        }

        private void Updater()
        {

        }
        
        private void Handle_SizeChanged(object sender, EventArgs e)
        {
            // Uses the main page's size, not this page's. Width greater than height shows the
            // landscape graph (e.g. 800×480); an equal or taller size shows the portrait one.
            double h = Application.Current.MainPage.Height;
            double w = Application.Current.MainPage.Width;
            var orientation = (w > h) ? StackOrientation.Horizontal : StackOrientation.Vertical;
            if (orientation == StackOrientation.Horizontal)
            {
                ecoLandScapeGraph.IsVisible = true;
                ecoPortraitGraph.IsVisible = false;
            }
            else
            {
                ecoLandScapeGraph.IsVisible = false;
                ecoPortraitGraph.IsVisible = true;
            }
        }

        private void Handle_Appearing(object sender, EventArgs e)
        {
        }

        private void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            
        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            // Pops the page, or pushes SimpleMainPage when the navigation stack is empty.
            if (Navigation.NavigationStack.Count > 0)
                Navigation.PopAsync();
            else
                Navigation.PushAsync(new SimpleMainPage());
        }

        private void btnRefresh_Clicked(object sender, EventArgs e)
        {

        }

        private void btnInfo_Clicked(object sender, EventArgs e)
        {

        }
    }
}
