/*
 * Lets the user choose the app language and applies it by saving the choice, closing the selector
 * pages and rebuilding the menus. Choosing the language already in effect returns without any
 * navigation. The page's requested height follows its width.
 */
using CaltaZo.Common;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    public partial class LanguageSelectorPage : ContentPage
    {
        public LanguageSelectorPage ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Width is not positive before the first layout, so the resize is skipped then; a width of
        /// 400 gives a height request of 395.
        /// </summary>
        void Handle_SizeChanged (object sender, EventArgs e)
        {
            if (this.Width <= 0) return;
            var sz = this.Width - 5;
            this.HeightRequest = sz;
        }

        private async void btnApplyLanguage_Clicked(object sender, EventArgs e)
        {
            if (LanguageSelectorPicker.SelectedItem is ValueItemWithTranslation valueItem)
            {
                // The stored language code is compared with the selection, using the current
                // culture code when no code is stored. A match ends the handler with nothing
                // changed.
                if (Equals(valueItem.Value, PreferencesHandling.GetConvertSetting(Settings.SelectedLanguageCode, LocalizationManager.SelectedCultureCode)))
                    return;
                else
                {
                    PreferencesHandling.SetApplicationSetting(Settings.SelectedLanguageCode, (string)valueItem.Value);
                }
                // After the pushed page, the modal page is also popped, with short fixed waits
                // between this step, the menu rebuild and the resize message.
                await Navigation.PopAsync();

                await Task.Delay(50);
                await Navigation.PopModalAsync();

                PreferencesHandling.SetApplicationSetting(Settings.HaveConnectionStopped, true);
               
                await Task.Delay(50);

                // The menus are rebuilt only when the main page is not flagged as disposed.
                if (!LeftMenuWithTabBarPage.IsDisposed)
                {
                    LeftMenuWithTabBarPage.Instance.InitializeLeftMenuWithTabBarMenus();
                    LeftMenuWithTabBarPage.IsDisposed = false;
                }


                await Task.Delay(100);
                // Other parts of the app can subscribe to "RESIZEAPPTOP" to learn that the
                // language switch is done.
                MessagingCenter.Send(this, "RESIZEAPPTOP");
            }
        }
    }
}
