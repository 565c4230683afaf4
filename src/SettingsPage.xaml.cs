/*
 * The settings menu sends each button to Singleton.Instance.mainPage.NavigationToWindowPage with a
 * CurrentPage value. A tapped list item instead pushes a page created at runtime from that item's
 * PageType. On a size change, the background is recoloured to match the user theme.
 */
using System;

using Xamarin.Forms;
using Xamarin.Essentials;
using System.Net.NetworkInformation;
using System.Diagnostics;
using CaltaZo.Settings;
using Debug = System.Diagnostics.Debug;

namespace CaltaZo
{
	public partial class SettingsPage : ContentPage
	{
		private void Handle_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				// Light gives a white background. Any other value, including an unspecified theme,
				// gives black. Exceptions are caught and ignored.
				if (Application.Current.UserAppTheme == OSAppTheme.Light)
					this.BackgroundColor = Color.White;
				else
					this.BackgroundColor = Color.Black;
			}
			catch (Exception exc)
			{

			}
		}
		public SettingsPage()
		{
			InitializeComponent();
		}

		private void btnConnection_Clicked(object sender, EventArgs e)
		{
			Singleton.Instance.mainPage.NavigationToWindowPage(CurrentPage.ConnectionOptionsPage);
		}
		private void btnCustomPidsSettings_Clicked(object sender, EventArgs e)
		{
			Singleton.Instance.mainPage.NavigationToWindowPage(CurrentPage.CustomObdPidsPage);
		}
		private void btnInterfaceSettings_Clicked(object sender, EventArgs e)
		{
			Singleton.Instance.mainPage.NavigationToWindowPage(CurrentPage.InterfaceOptionsPage);
		}

		private void btnFuelRateSettings_Clicked(object sender, EventArgs e)
		{
			Singleton.Instance.mainPage.NavigationToWindowPage(CurrentPage.FuelRateCalculationOptionsPage);
		}
		private void btnVehicleOptionsSettings_Clicked(object sender, EventArgs e)
		{
			Singleton.Instance.mainPage.NavigationToWindowPage(CurrentPage.VehicleOptionsPage);
		}

		private void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
		{
			// The tapped item must be a SettingsPageElement. Its PageType must be a Page type with
			// a public parameterless constructor, or the creation or the cast throws.
			Navigation.PushAsync((Page)Activator.CreateInstance(((SettingsPageElement)e.Item).PageType));
		}
	}
}
