/*
 * Applies a newly picked language by saving its code, popping this page and the modal page beneath
 * it, flagging the connection as stopped and rebuilding the main menus. Picking the language
 * already in effect changes nothing and navigates nowhere.
 */
using CaltaZo.Common;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LanguageSelectorPageV2 : ContentPage
	{
		public LanguageSelectorPageV2()
		{
			InitializeComponent();
		}

		private async void btnApplyLanguage_Clicked(object sender, EventArgs e)
		{
			if (LanguageSelectorPicker.SelectedItem is ValueItemWithTranslation valueItem)
			{
				// When no language code is stored, the current culture code stands in for it, so
				// picking that culture counts as no change.
				if (Equals(valueItem.Value, PreferencesHandling.GetConvertSetting(Settings.SelectedLanguageCode, LocalizationManager.SelectedCultureCode)))
					return;
				else
				{
					PreferencesHandling.SetApplicationSetting(Settings.SelectedLanguageCode, (string)valueItem.Value);
				}
				await Navigation.PopAsync();

				await Task.Delay(50);
				await Navigation.PopModalAsync();

				PreferencesHandling.SetApplicationSetting(Settings.HaveConnectionStopped, true);
				await Task.Delay(50);

				// The menu rebuild is skipped when the main page is flagged as disposed.
				if (!LeftMenuWithTabBarPage.IsDisposed)
				{
					LeftMenuWithTabBarPage.Instance.InitializeLeftMenuWithTabBarMenus();
					LeftMenuWithTabBarPage.IsDisposed = false;
				}


				await Task.Delay(100);
				// The waits after each step delay the resize notification until after the pops and
				// the menu rebuild.
				MessagingCenter.Send(this, "RESIZEAPPTOP");
			}
		}
	}
}
