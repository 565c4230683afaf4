/*
 * Code-behind for a dashboard view whose layout and bindings are all in XAML; the constructor only
 * loads the compiled markup through InitializeComponent.
 */
using CaltaZo.Dashboard.Opts;
using Spillman.Xamarin.Forms.Color;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.Graphics;

namespace CaltaZo.Dashboard.DashboardGauges
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionItem : ContentView
    {
        public ActionItem()
        {
            InitializeComponent();
        }
    }
}
