/*
 * Builds a page from its XAML and subscribes a handler that runs each time the page's Disappearing
 * event fires.
 */
using Xamarin.Forms.Xaml;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using System;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPIDOverridePage : ContentPage
    {
        public SettingsPIDOverridePage(IPID pid)
        {
            InitializeComponent();
            this.Disappearing += SettingsPIDOverridePage_Disappearing;
        }

        private void SettingsPIDOverridePage_Disappearing(object sender, EventArgs e)
        {
        }
    }
}
