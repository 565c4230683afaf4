/*
 * Code-behind for a linear progress view whose layout and bindings are all in XAML; the
 * constructor only loads the markup.
 */
using CaltaZo.Dashboard.Opts;
using Example.Controls;
using Spillman.Xamarin.Forms.Color;
using System;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    public partial class LinearProgressItem : ContentView
    {
        public LinearProgressItem()
        {
            InitializeComponent();

        }

		private void SfLinearGauge_SizeChanged(object sender, EventArgs e)
		{
		}

    }
}
