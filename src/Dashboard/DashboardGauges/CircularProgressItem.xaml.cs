/*
 * Code-behind for a dashboard view that loads its XAML and adds no behaviour of its own.
 */
using CaltaZo.Dashboard.Opts;
using Spillman.Xamarin.Forms.Color;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    public partial class CircularProgressItem : ContentView
    {
        public CircularProgressItem()
        {
            InitializeComponent();
        }
    }
}
