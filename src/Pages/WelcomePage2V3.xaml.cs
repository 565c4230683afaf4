/*
 * Loads its XAML layout and subscribes an Appearing handler. Its handlers for appearing, Android
 * permissions, device selection, the profile selector, the connection guide and Next contain no
 * statements, so the page only shows its markup.
 */
using CaltaZo.ViewModels;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Essentials;
using CaltaZo.Dashboard;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomePage2V3 : ContentPage
    {
        public WelcomePage2V3()
        {
            InitializeComponent();
         
            // The Appearing subscription lasts for the page's lifetime, but its handler does
            // nothing.
            Appearing += WelcomePage2V3_Appearing;
        }



        void WelcomePage2V3_Appearing(object sender, EventArgs e)
        {


        }

        private void gridDroidPermissions_NextClicked(object sender, EventArgs e)
        {


        }

        private async void btnSelectDevice_Clicked(object sender, EventArgs e)
        {

        }

        private void btnProfileSelector_Clicked(object sender, EventArgs e)
        {


        }

        private async void btnConnectionGuide_Clicked(object sender, EventArgs e)
        {
            
        }

        private void btnNext_Clicked(object sender, EventArgs e)
        {


        }
    }

}
