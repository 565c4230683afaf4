/*
 * Dashboard settings page: it sizes the gauge fonts to the device, applies the theme and a custom
 * background image, resets the dashboard, and backs up or restores the settings. Backup first
 * saves settings, trouble codes and the names table through their own savers, then copies the
 * settings file into a .Backup folder under the documents path. Restore switches the adapter to
 * emulation, disconnects, loads the chosen backup file, reloads settings and profiles, and
 * rebuilds the shell. Globals.IsInitialized is cleared during restore, so guarded handlers such as
 * DarkThemeSwitch_Toggled return early while settings are half loaded.
 */
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class SettingsDashboard : ContentPage
    {
        public SettingsDashboard()
        {
            InitializeComponent();
        }

        void Handle_SizeChanged(object sender, EventArgs e)
        {
            // Phones get a fixed portrait size and a landscape size of 8% of the grid width; for
            // example, 800 wide gives 64. Tablets and desktops share one rule, and any other idiom
            // leaves the gauge fonts unchanged.
            switch (Device.Idiom)
            {

                case TargetIdiom.Phone:
                    innerGauge.FontSizePortrait = Device.RuntimePlatform == Device.iOS ? 18 : 20;
                    innerGauge.FontSizeLandscape = (int)(0.08 * ParentGrid.Width);

                    break;

                case TargetIdiom.Tablet:
                    innerGauge.FontSizePortrait = Device.RuntimePlatform == Device.iOS ? 34 : 24;

                    // Page heights above 1368 raise the portrait size, from 34 to 42 on iOS or
                    // from 24 to 28 elsewhere.
                    if (Height > 1368)
                    {
                        innerGauge.FontSizePortrait = Device.RuntimePlatform == Device.iOS ? 42 : 28;
                    }
                    // Landscape text is kept equal to portrait text, so rotation does not change
                    // the gauge font size on these idioms.
                    if (innerGauge.FontSizePortrait != innerGauge.FontSizeLandscape)
                    {
                        innerGauge.FontSizeLandscape = innerGauge.FontSizePortrait;
                    }

                    break;

                case TargetIdiom.Desktop:

                    innerGauge.FontSizePortrait = Device.RuntimePlatform == Device.iOS ? 34 : 24;

                    if (Height > 1368)
                    {
                        innerGauge.FontSizePortrait = Device.RuntimePlatform == Device.iOS ? 42 : 28;
                    }
                    if (innerGauge.FontSizePortrait != innerGauge.FontSizeLandscape)
                    {
                        innerGauge.FontSizeLandscape = innerGauge.FontSizePortrait;
                    }

                    break;
            }


        }

        void Page_Disappearing(object sender, System.EventArgs e)
        {
        }

        void DarkThemeSwitch_Toggled(object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            // The guard stops the theme from being written while settings are absent or a restore
            // has cleared IsInitialized.
            if (Globals.bjSettings == null || !Globals.IsInitialized)
            {
                return;
            }

            // The theme id is the radio group's selected index cast to ThemeType, so the group's
            // item order must match the enum order.
            Globals.sbdThemeId = (ThemeType)rbThemeStandard.SelectedIndex;

            UserSettingsEvent();
        }

        private async void btnResetDashboard_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert(_("Reset dashboard view"), _("Are you sure to delete all current settings?"),
                _("Ok"), _("Cancel")))
            {
                // The app marks the next start as a first launch, then replaces MainPage with a
                // freshly built shell.
                Globals.SetFirstPref(IsFirstTime: true);
                App.Current.MainPage = new NavigationPage(new AppShell());
            }
        }

        private void btnApplyDashboardTheme_Clicked(object sender, EventArgs e)
        {
            UserSettingsEvent();
        }

        private async void btnBackup_Clicked(object sender, EventArgs e)
        {
            var BestStoragePath = System.IO.Path.Combine(DependencyService.Get<IPath>().GetDocumentsPath(), ".Backup");
            if (!System.IO.Directory.Exists(BestStoragePath))
            {
                System.IO.Directory.CreateDirectory(BestStoragePath);
            }

            // Everything is saved first, so the settings file copied below holds the latest saved
            // state.
            await Globals.SaveGlobalSettings(isTrim: false);
            await Globals.SaveBackupSettings();
            await Globals.MyTroubleCodesInterface.SaveBackupTroubleCodes();
            await Globals.MyMonitoringTroubleCodes.SaveBackupMonitoringTroubleCodes();
            await Globals.MyNamesTableInterface.SaveBackupNamesTable();

            string FromFilePath = System.IO.Path.Combine(DependencyService.Get<IPath>().GetDocumentsPath(), SettingsProperties.SettingsFileName);
            if (System.IO.File.Exists(FromFilePath))
            {
                if (!System.IO.Directory.Exists(BestStoragePath))
                {
                    System.IO.Directory.CreateDirectory(BestStoragePath);
                }

                // A fresh GUID prefix keeps each backup distinct, giving a file named
                // <guid>_<BackupSettingsFileName> inside the .Backup folder.
                string ToFilePath = System.IO.Path.Combine(BestStoragePath, Guid.NewGuid().ToString()) + "_" + SettingsProperties.BackupSettingsFileName;

                System.IO.File.Copy(FromFilePath, ToFilePath, true);

                await DisplayAlert("", _("Saved at:") + "\n" + ToFilePath, _("Ok"));
            }
        }

        private async void btnRestore_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Android accepts any file type, iOS filters by the backup's two UTIs, and UWP
                // filters by its filter name.
                var customFileType = new FilePickerFileType(new System.Collections.Generic.Dictionary<DevicePlatform, System.Collections.Generic.IEnumerable<string>>
                {
                    { DevicePlatform.Android, new[] { "*/*" } },
                    { DevicePlatform.iOS, new[] { Settings.iOSBackupUTIFullName, Settings.iOSBackupUTIShortName} },
                    { DevicePlatform.UWP, new[] { Settings.iOSBackupFilterName} },
                });

                var result = await FilePicker.PickAsync(new PickOptions
                {
                    FileTypes = customFileType
                });

                // A cancelled picker gives null, so nothing is changed when the user backs out.
                if ((result == null) || string.IsNullOrEmpty(result.FullPath))
                {
                    return;
                }


                Globals.IsInitialized = false;

                Globals.uiProgressBar.DrawProgressBar(MainGauge_BK.PidModes.Busy, 1, 0, "");

                if (Globals.bjSettings != null)
                {
                    // The connection is switched to emulation and closed before the backup is
                    // read, with short waits around the disconnect. This step is skipped when no
                    // settings object exists yet.
                    Globals.bjSettings.bluetoothConnectionForce = EConnectionChannelType.EMULATION;
                    Globals.uiProgressBar.DrawProgressBar(MainGauge_BK.PidModes.Nothing, 0, 0, "");

                    await Task.Delay(Global_Procedures.SLEEP_SHORT);

                    await Globals.MyBluetoothCommunicator.DisconnectAsync(EStateOBDConnection.NOT_INIT);
                    await Task.Delay(Global_Procedures.SLEEP_MIDDLE);
                }

                await Globals.RestoreFromBackupFile(result.FullPath);

                // After the file is restored, legacy settings, first-launch checks and profiles
                // are reloaded in this order. A few runtime globals are then set to fixed starting
                // values before initialization is marked done.
                await Globals.LoadGlobalSettingsLegacy();
                await Globals.CheckForTheFirstLaunch();
                Globals.LoadAllProfiles();

                Globals.StartUpFinalization = false;

                Globals.QuadratureForLimp_RPM_H = 215;
                Globals.QuadratureForLimp_RPM_L = 55;

                GlobalBTMemory.ReloadAll();

                Globals.LatLngUpdateEnable = false;

                Globals.IsInitialized = true;

                Globals.uiProgressBar.DrawProgressBar(MainGauge_BK.PidModes.Nothing, 0, 0, "");

                App.Current.MainPage = new NavigationPage(new AppShell());
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("btnRestore_Clicked {0}", ex.ToString());
                // On failure, IsInitialized is set back and the progress bar is cleared, so the
                // guarded handlers run again. The error text is then shown to the user.
                Globals.IsInitialized = true;
                Globals.uiProgressBar.DrawProgressBar(MainGauge_BK.PidModes.Nothing, 0, 0, "");
                await DisplayAlert("", _("Restore failed") + "\n" + ex.Message, _("Ok"));
            }
        }

        private void RbTheme_StateChanged(object sender, Syncfusion.XForms.Buttons.StateChangedEventArgs e)
        {
            Globals.SynchronizeTouch(async () => //delay
            {
                Globals.sbdThemeId = (ThemeType)rbThemeStandard.SelectedIndex;
                await ThemesPickerV3.LoadTheme(Globals.sbdThemeId);
            });
        }

        private async void btnPickBackgroundImage_Clicked(object sender, EventArgs e)
        {
            try
            {

                FileResult result = await FilePicker.PickAsync(PickOptions.Images);

                if ((result != null) && !string.IsNullOrWhiteSpace(result.FileName))
                {
                    Globals.sbdImageAsBackground = result.FullPath;

                    // The reset button and the show-image option are enabled only while a
                    // background path is set.
                    btnResetImage.IsEnabled =
                    rbImageShow.IsEnabled = !string.IsNullOrWhiteSpace(Globals.sbdImageAsBackground);

                    await SetBackground(EDashboardBackground.CustomImage);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("PickImage() error: {0}", ex.ToString());
            }
        }

        private void btnResetImage_Clicked(object sender, EventArgs e)
        {
            Globals.SynchronizeTouch(async () =>
            {
                // The path, the image source and both controls are cleared before SetBackground
                // runs with its default argument.
                Globals.sbdImageAsBackground = string.Empty;

                bkgroundImage.Source = null;
                rbImageShow.IsEnabled = btnResetImage.IsEnabled = false;

                await SetBackground();
            });
        }
    }
}
