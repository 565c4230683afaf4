
/*
 * The vehicle options page opens and closes three popups, for automatic speed calibration, the
 * speed correction factor and location permissions. It also launches the profile selector.
 * Confirming the correction factor copies the slider value into the bound SharedSettings, saves
 * the car settings, refreshes bindings and closes the popup. When the page disappears, every popup
 * is closed and the shared popup flag is reset.
 */
using System;

using Xamarin.Essentials;
using Xamarin.Forms;
using CaltaZo.Settings;
using ICSharpCode.SharpZipLib.Zip;

using Plugin.Geolocator;
using System.Net.NetworkInformation;
using CaltaZo.Dashboard;
using Syncfusion.SfPopupLayout.XForms;

namespace CaltaZo
{
	public partial class SettingsVehicleOptions : ContentPage
	{
		public SettingsVehicleOptions()
		{
			InitializeComponent();
		}
		private void Handle_SizeChanged(object sender, EventArgs e)
		{
		}
		private void Page_Disappearing(object sender, EventArgs e)
		{
			// Closing the popups here means none stays open over the next page. The null checks
			// cover a page that disappears before its layouts exist.
			Singleton.Instance.isPopupLayoutActive = false;
			if (SpeedCalibrationAutoPopupLayout != null)
				SpeedCalibrationAutoPopupLayout.IsOpen = false;
			if (SpeedCorrectionFactorPopupLayout != null)
				SpeedCorrectionFactorPopupLayout.IsOpen = false;
			if (locationPermissionsPopupLayout != null)
				locationPermissionsPopupLayout.IsOpen = false;
		}

		private void slider_ValueChanged(object sender, ValueChangedEventArgs e)
		{
		}
		private async void btnOK_SpeedCorrectionFactor_Clicked(object sender, EventArgs e)
		{
			// This requires BindingContext to be a SharedSettings; with anything else the `as`
			// yields null and the next line throws.
			var bindingContext = this.BindingContext as SharedSettings;
			// A manually chosen factor is marked as not automatically calibrated.
			bindingContext.WasSpeedCorrectionFactorAutomaticallyCalibrated = false;
			bindingContext.SpeedCorrectionFactor = SpeedCorrectionSlider.Value;
			// The save is awaited, so bindings are refreshed and the popup closed only after it
			// completes.
			await Singleton.Instance.SaveCarSettingsSql(true, carSettingsSaveModes.SaveParentXmldefaultSectionOnly);
			SettingsBindingSource.Source = null;
			OnPropertyChanged("");
			this.SpeedCorrectionFactorPopupLayout.IsOpen = false;
		}
		private void btnSpeedCalibrationAuto_Clicked(object sender, EventArgs e)
		{
		}
		private void btnCancelSpeedCalibrationAuto_Clicked(object sender, EventArgs e)
		{
			this.SpeedCalibrationAutoPopupLayout.IsOpen = false;
		}
		private void btnSpeedCorrectionFactor_Clicked(object sender, EventArgs e)
		{
			this.SpeedCorrectionFactorPopupLayout.IsOpen = true;
		}
		private void BtnLocationPermissions_Clicked(object sender, EventArgs e)
		{
			this.locationPermissionsPopupLayout.IsOpen = true;
		}
		private void btnProfileSelector_Clicked(object sender, EventArgs e)
		{
			// Stealth mode is turned off while the selector is opened and restored to its earlier
			// value once OpenLoginForm returns.
			bool vInStealthMode = Singleton.Instance.ObdClient.StealthMode;
			Singleton.Instance.ObdClient.StealthMode = false;
			ProfileSelectorV2Page applicationProfileSelectorForm = new ProfileSelectorV2Page();
			// The current profile is preselected only if one is set.
			if (CaltaZo.Settings.SharedSettings.Instance.ApplicationProfile != null)
				applicationProfileSelectorForm.SelectedProfileName = CaltaZo.Settings.SharedSettings.Instance.ApplicationProfile.Name;
			// Profile changes are handled by Singleton's handler, not by this page.
			applicationProfileSelectorForm.profileChanged += Singleton.Instance.OnSelectedApplicationProfileChanged;
			Singleton.Instance.mainPage.OpenLoginForm(applicationProfileSelectorForm);
			Singleton.Instance.ObdClient.StealthMode = vInStealthMode;
		}
	}
}
