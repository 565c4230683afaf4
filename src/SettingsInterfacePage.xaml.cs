/*
 * Handlers for the interface settings page write values onto SharedSettings.Instance and then
 * rebuild whatever depends on them, mostly through Singleton.Instance. The language handler builds
 * a culture from the bound SharedSettings, applies it to the current thread and principal, calls
 * ToProperties and replaces the main page. The theme presets and the font-size taps change values
 * first and then reuse btnApplyDashboardTheme_Clicked. That handler clears the binding source,
 * drops and reloads the dashboard items, and calls ToProperties. The reset and main-screen
 * handlers clear DashboardItems so the dashboard gets built again.
 */
using System;
using Syncfusion.SfChart.XForms;


using Xamarin.Forms;

using Xamarin.Essentials;
using System.Globalization;
using System.Threading;
using CaltaZo.Settings;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;
using System.Net.Http;
using System.Dynamic;
using Plugin.Geolocator;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using Syncfusion.SfListView.XForms;
using DLToolkit.Forms.Controls;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Syncfusion.SfPopupLayout.XForms;
using Newtonsoft.Json;
using CaltaZo.Dashboard;
using Syncfusion.Data.Extensions;

namespace CaltaZo
{
	public partial class SettingsInterfacePage : ContentPage
	{
		public SettingsInterfacePage()
		{
			InitializeComponent();
		}
		private void btnApplyLanguage_Clicked(object sender, EventArgs e)
		{

			// The click only has an effect when the page is bound to a SharedSettings.
			// SelectedLanguageCode must be a culture name that CultureInfo accepts, or the
			// constructor throws.
			if (BindingContext is SharedSettings sharedSettings)
			{
				CultureInfo culture = new CultureInfo(sharedSettings.SelectedLanguageCode);
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = culture;
				// The thread principal is replaced by an APP_Principal that keeps the current
				// identity and carries the new culture.
				Thread.CurrentPrincipal = new APP_Principal(Thread.CurrentPrincipal.Identity, culture);

				SharedSettings.Instance.ToProperties();
				Singleton.Instance.RefereshMainScreenForNewLanguage();
				// The new SimpleMainPage is created only after the thread culture has been set, so
				// it is built under the chosen language.
				BindingContext = null;
				App.Current.MainPage = new NavigationPage(new SimpleMainPage());
			}

		}

		private void DarkThemeSwitch_Toggled(object sender, ToggledEventArgs e)
		{
			// true picks Dark and false picks Light. The choice is written to UserAppTheme, so it
			// takes precedence over the OS theme.
			if (e.Value)
				Application.Current.UserAppTheme = OSAppTheme.Dark;
			else
				Application.Current.UserAppTheme = OSAppTheme.Light;
		}

		private void btnResetDashboard_Clicked(object sender, EventArgs e)
		{
			// GetCustomDashboard runs before the platform check. Android then gets diamond
			// sections, no diffused background and a MidnightBlue-to-Black gradient. iOS keeps the
			// values unchanged. Any other platform returns early, so DashboardItems is left
			// intact.
			SharedSettings.Instance.GetCustomDashboard();
			switch (Xamarin.Forms.Device.RuntimePlatform)
			{
				case Xamarin.Forms.Device.Android:
				{
					CaltaZo.Settings.SharedSettings.Instance.customScreenResetSettings.sectionStyleDiamond = true;
					CaltaZo.Settings.SharedSettings.Instance.customScreenResetSettings.sectionStyleDiffusedBackground = false;
					CaltaZo.Settings.SharedSettings.Instance.customScreenResetSettings.customScreenBackgroundGradientColorTopLeft = Color.MidnightBlue;
					CaltaZo.Settings.SharedSettings.Instance.customScreenResetSettings.customScreenBackgroundGradientColorBottomRight = Color.Black;
					break;
				}
				case Xamarin.Forms.Device.iOS:
				{
					break;
				}
				default:
				{
					return;
				}
			}
			Singleton.Instance.DashboardItems = null;
			OnPropertyChanged("");
			SharedSettings.Instance.ToProperties();
		}

		private void btnApplyDashboardTheme_Clicked(object sender, EventArgs e)
		{
			// after applying  changes to settings, we need to refresh values
			SettingsBindingSource.Source = null;
			// Bindings are refreshed before the dashboard items are set to null and reloaded, so
			// LoadCustomDashboardItems builds them from the current settings.
			OnPropertyChanged("");
			Singleton.Instance.DashboardItems = null;
			Singleton.Instance.LoadCustomDashboardItems();
			SharedSettings.Instance.ToProperties();
		}

		private void btnDarkTheme_Clicked(object sender, EventArgs e)
		{
			// Dark preset, stored as hex strings. The apply handler below ignores its sender and
			// args, so passing null is enough.
			SharedSettings.Instance.DashboardThemeBluetoothFontColor = Color.White.ToHex();
			SharedSettings.Instance.DashboardThemeDashboardCustomFontColor = Color.Gray.ToHex();
			SharedSettings.Instance.DashboardThemeInfoTextFontColor =  Color.Gray.ToHex();
			SharedSettings.Instance.DashboardThemeRecordingFontColor =  Color.LightBlue.ToHex();
			SharedSettings.Instance.DashboardThemeProgressIndicatorFontColor = Color.White.ToHex();
			btnApplyDashboardTheme_Clicked(null, null);
		}

		private void btnLightTheme_Clicked(object sender, EventArgs e)
		{
			// Light preset. It uses the same five colour properties as the dark one and then
			// reapplies.
			SharedSettings.Instance.DashboardThemeBluetoothFontColor = Color.Black.ToHex();
			SharedSettings.Instance.DashboardThemeDashboardCustomFontColor = Color.Black.ToHex();
			SharedSettings.Instance.DashboardThemeInfoTextFontColor =  Color.Black.ToHex();
			SharedSettings.Instance.DashboardThemeRecordingFontColor =  Color.Blue.ToHex();
			SharedSettings.Instance.DashboardThemeProgressIndicatorFontColor = Color.Black.ToHex();
			btnApplyDashboardTheme_Clicked(null, null);
		}

		private void btnMainScreenConfiguration_Clicked(object sender, EventArgs e)
		{
			// Clears the skip flag and sets the reload flag so the new SimpleMainPage rebuilds the
			// dashboard layout from its metadata.
			SharedSettings.Instance.skipeDashboardMultiItemsCreationAtProgramStart = false;
			Singleton.Instance.DashboardItems = null;
			SharedSettings.Instance.needToReloadCustomDashboardMetaData = true;
			App.Current.MainPage = new NavigationPage(new SimpleMainPage());
		}

		private void btnFontSizePlus_Tapped(object sender, EventArgs e)
		{
			// The bump has no upper limit here; for example 0 becomes 1. The main page is told to
			// re-layout before the theme is reapplied.
			SharedSettings.Instance.fontSizeBump = SharedSettings.Instance.fontSizeBump + 1;
			Singleton.Instance.mainPage.pageWidthOrHeigthChanged(true);
			btnApplyDashboardTheme_Clicked(null, null);
		}

		private void btnFontSizeMinus_Tapped(object sender, EventArgs e)
		{
			// The bump has no lower limit here; for example 0 becomes -1, and then the same
			// re-layout and reapply follow.
			SharedSettings.Instance.fontSizeBump = SharedSettings.Instance.fontSizeBump - 1;
			Singleton.Instance.mainPage.pageWidthOrHeigthChanged(true);
			btnApplyDashboardTheme_Clicked(null, null);
		}
	}
}
