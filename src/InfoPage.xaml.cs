/*
 * Shows the info screen and hosts several hidden or conditional actions. A long press on the image
 * writes a key file and sends it through Util, enabling Prefs.Debug once sending succeeds; single
 * and double taps move a shared counter up or down and turn on developer mode when it passes
 * either bound. The activation button sends the same key file with the device system ID in the
 * subject, and in professional mode a button imports settings JSON from a picked file, or offers
 * to write the current settings to a file when that fails.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;
using FFImageLoading.Forms;
using MR.Gestures;
using Microsoft.AppCenter.Crashes;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoPage : ContentPage
    {
        /// <summary>
        /// Net tap counter shared by Image_Tapped (counts up) and Image_DoubleTapped (counts down),
        /// so mixing the two gestures cancels progress toward either bound.
        /// </summary>
        int count = 0;

        public InfoPage()
        {
            InitializeComponent();
            
            if (FormsApp.IsProfessional == true)
            {
                btnImportOldSettings.IsVisible = true;
            }
        }

        
        /// <summary>
        /// Overwrites the key file in app data each time; the send task is not awaited, so the
        /// handler returns at once and Debug is switched on inside the success callback after the
        /// info box call completes.
        /// </summary>
        async void MrImage_LongPressing(object sender, LongPressEventArgs e)
        {
            string file_name = FileSystem.AppDataDirectory + $"/key.txt";
            File.WriteAllText(file_name, "cs1");
            Task file_sending_task = Util.SendObjectAsEmailToSupport("cs1", "support@mail.example", 
                file_name, async delegate
                {
                    await Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Info"),
                                        Util.LocalizeString("S_String_Debug"),
                                        delegate { }, null);
                    Prefs.Debug = true;

                }, async (ex) =>
                {
                    await Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Error"),
                                        "Failed to setup debug mode! "+ex,
                                        delegate { }, null);
                });

        }

        void Handle_SizeChanged(object sender, System.EventArgs e)
        {
            // Refreshes the tracking switch from the stored preference whenever the page is
            // resized.
            swTrackingDetails.IsToggled = (Boolean)Prefs.GetValue(Prefs.key_AllowAnalisticsTracking, swTrackingDetails.GetType());
        }   

        void btnBack_Clicked(System.Object sender, System.EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        void adsSettingsButton_Clicked(System.Object sender, System.EventArgs e)
        {
        }

        void Image_Tapped(object sender, TapEventArgs e)
		{
            // The eleventh net tap makes count 11, which passes 10, enables developer mode and
            // resets the counter; double taps need it to reach -11.
            if (++count > 10)
			{
                SetDevMode();
                count = 0;
            }
		}

        void SetDevMode()
        {
            FormsApp.DevMode = true;
        }

		void Image_DoubleTapped(object sender, TapEventArgs e)
		{
            if (--count < -10)
            {
                SetDevMode();
                count = 0;
            }
        }

		void BtnKeyActivation_Clicked(object sender, EventArgs e)
        {
            Util.Analitycs_TrackEvent("KeyActivation");
            string file_name = FileSystem.AppDataDirectory + $"/key.txt";
            File.WriteAllText(file_name, "cs1");

            Task file_sending_task = Util.SendEmail("support@mail.example", $"Activation requested for CarScanner Xamarin {Prefs.CurrentDeviceSystemID}", "Please check details in the attached file", file_name, 
                delegate
                {
                    AlertSignalPopup.ShowPopup();
                }, async (ex) =>
                {
                    // On failure the user is told where the generated file lies so it can be sent
                    // by hand.
                    await Util.ShowMsgBoxOKCancel("Failed to send activation request..", "Please send the attachement file manually to support@mail.example from email client installed on the device. If no activation email client was found on your device please find separately emailed generated file on your device: \""+file_name,
                        delegate { }, null);
                });
            
        }

        async void btnImportOldSettings_Clicked(object sender, EventArgs e)
        {
            // After the backup hint is confirmed, the picked file's text is stored as the settings
            // JSON, custom PIDs are restored and stale settings reset, but only while this page is
            // current. A cancelled picker ends quietly; any exception goes to crash tracking and
            // leads to an offer to write the current settings JSON to the default file name in app
            // data.
            await Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Hint"),
                Util.LocalizeString("S_String_PleaseMakeBackupCopy"),
                async delegate
                {
                    Util.Analitycs_TrackEvent("settings_imported");
                        try
                        {
                            FileResult fileResult = await Xamarin.Essentials.FilePicker.PickAsync();
                            if (fileResult == null)
                            {
                                return;
                            }
                            string file_name = fileResult.FullPath;
                            IPage curr = Util.GetCurrentPage();
                            InfoPage curr_type = curr as InfoPage;
                            if (curr_type != null)
                            {
                                string fileContents = System.IO.File.ReadAllText(file_name);
                                Prefs.StoreSettingsJSON(fileContents);
                                Prefs.RestoreCustomPIDsFromJSON();

                                //hide keyboard, if any
                                Page page = curr_type;
                                page.Unfocus();

                                Prefs.ResetStaleSettings();
                            }
                            return;
                        }
                        catch (Exception ex)
                        {
                            Crashes.TrackError(ex);
                        }

                        await Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Warning"),
                            Util.LocalizeString("S_String_FileNotFoundAskCreateFile"),
                            delegate
                            {
                                string file_name = FileSystem.AppDataDirectory + "/" + Prefs.GetDefaultSettingsFileName();
                                string fileContents = Prefs.GetStoredSettingsJSON();
                                File.WriteAllText(file_name, fileContents);
                            }, null);

                },
                null);
        }

        async void BtnSideloadUpdate_Clicked(object sender, EventArgs e)
        {
        }
    }
}
