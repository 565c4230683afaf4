/*
 * Code-behind for a linear progress view that only loads its XAML and adds no behaviour of its
 * own.
 */
using CaltaZo.Dashboard.Opts;
using Example.Controls;
using Spillman.Xamarin.Forms.Color;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    public partial class LinearProgressItemiOS : ContentView
    {
        public LinearProgressItemiOS()
        {
            InitializeComponent();
        }
    }
}
