/*
 * Expert connection settings page whose buttons do no work themselves: they raise request flags on
 * the shared Current.AppSettings for other code to act on. A tapped cell opens the init sequence
 * editor on the navigation stack.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static CaltaZo.Settings.SharedSettings;

namespace CaltaZo.Settings.SettingsV3
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsConnectionExpertV3 : ContentPage
    {
        public SettingsConnectionExpertV3()
        {
            InitializeComponent();

            this.Appearing += SettingsConnectionExpertV3_Appearing;
            // Subscribing must follow InitializeComponent, which creates btnClearOptimizationData.
            this.btnClearOptimizationData.Clicked += btnClearOptimizationData_Clicked;
            this.Disappearing += SettingsConnectionExpertV3_Disappearing;
        }

        private void SettingsConnectionExpertV3_Disappearing(object sender, EventArgs e)
        {
        }

        private void SettingsConnectionExpertV3_Appearing(object sender, EventArgs e)
        {
        }

        private void btnForceMode22Learning_Clicked(object sender, EventArgs e)
        {
            // Only sets the flag; the learning request is sent by whatever reads it.
            Current.AppSettings.AppSettingSendLearningRequest = true;
        }

        private void btnClearOptimizationData_Clicked(object sender, EventArgs e)
        {
            // Requests the reset by flag; nothing is cleared here.
            Current.AppSettings.AppSettingResetLearning = true;
        }

        private void cellInitStringEditor_Tapped(object sender, EventArgs e)
        {
            // Not awaited, so the handler returns before navigation finishes; MainPage must
            // support push navigation, such as a NavigationPage.
            Application.Current.MainPage.Navigation.PushAsync(new InitSequenceEditorPage());
            return;

        }
    }
}
