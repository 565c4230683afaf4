/*
 * Hosts a ProfileSelectorV2 as the whole page content and reacts to its events. Closing the
 * selector pops the modal, then either applies the chosen profile and makes a new SimpleMainPage
 * the root, or quits the app when cancelled. Property changes on the selector drive a cloud
 * account login check. A landscape or square page size turns off two protection flags.
 */
using System;
using Xamarin.Forms;
using Xamarin.Essentials;
using CaltaZo.Tools;
using System.ComponentModel;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfileSelectorV2Page : ContentPage
    {
        public ProfileSelectorV2Page()
        {
            InitializeComponent();
            CreateProfileSelector();
        }

        private void CreateProfileSelector()
        {
            // Handlers are attached before the selector becomes the page content.
            ProfileSelectorV2 profileList = new ProfileSelectorV2();
            profileList.WindowCloseRequested += ProfileSelector_WindowCloseRequested;
            profileList.SizeChanged += Handle_SizeChanged;
            profileList.PropertyChanged += ProfileSelector_PropertyChanged;

            Content = profileList;
        }

        private void ProfileSelector_WindowCloseRequested(object sender, bool cancelled)
        {
            // The pop is started without being awaited, so the profile is applied and the root
            // page replaced while it runs.
            _ = Application.Current.MainPage.Navigation.PopModalAsync();
            if (!cancelled)
            {
                // The sender must implement IProfileSelector, since its Model is read through that
                // interface.
                Choose(((IProfileSelector)sender).Model);
                SimpleMainPage mainPage = new SimpleMainPage();
                Application.Current.MainPage = new NavigationPage(mainPage);
            }
            else
                Application.Current.Quit();
        }

         private void Handle_SizeChanged(object sender, EventArgs e)
        {
            // Uses this page's size, not the selector's. For example, 1920x1080 clears both flags
            // and 1080x1920 leaves them; nothing here sets them back.
            if (Width >= Height)
            {
                // disable all non-essential security stuff to avoid PC app malfunction while dividing app window between two screens
                ProtectionTools.MenuAccessProtectionByPIN = false;
                ProtectionTools.MenuAccessProtectionOnBridgeApps = false;
            }
        }

        private void LinkButton_Clicked(object sender, EventArgs e)
        {
            _ = Launcher.OpenAsync("https://profiles.example/shared");
        }

        private void ProfileSelector_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The handler only runs when the changed property exists on ProfileSelectorV2 and its
            // current value is not null.
            if (sender is ProfileSelectorV2 sfpl && typeof(ProfileSelectorV2).GetProperty(e.PropertyName) is System.Reflection.PropertyInfo pi && pi.GetValue(sfpl) is object bvalue)
            {
                // Starts a login when cloud backup by email is on, no account is assigned, and
                // either there is no device message yet or the first access failed. The repeating
                // action's interval is set to 1 and the logging-in message is shown.
                if (SetupModel.GetSetupModel().BackupAndRestore.CloudBackupEmailAccountEnabled && !CloudAccountTools.CloudAccountAssigned && 
                    (string.IsNullOrEmpty(CloudAccountTools.CloudAccountRegisteredDeviceMessage) || CloudAccountTools.CloudAccountFirstAccessError))
                {
                    sfpl.RepeatingAction.Interval = 1;
                    sfpl.LogMessage = Tools.MyResManager.myResources.GetString("mes_loggingin");
                    CloudAccountTools.LoginIfNeeded();
                }
                else if (sfpl.LogMessage == Tools.MyResManager.myResources.GetString("mes_loggingin") && 
                    (!SetupModel.GetSetupModel().BackupAndRestore.CloudBackupEmailAccountEnabled || CloudAccountTools.CloudAccountAssigned))
                {
                    // Reached only while the logging-in text is still shown and backup is off or
                    // an account is now assigned. It undoes the branch above, restoring the
                    // interval to 100.
                    sfpl.LogMessage = null;
                    sfpl.RepeatingAction.Interval = 100;
                }
            }
        }
    }
}
