/*
 * Code-behind for a dashboard indicator view that loads its compiled XAML and adds no behaviour of
 * its own.
 */
using CaltaZo.Dashboard.Opts;
using Spillman.Xamarin.Forms.Color;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IndicatorItem : ContentView
    {
        public IndicatorItem()
        {
            InitializeComponent();
        }
    }
}
