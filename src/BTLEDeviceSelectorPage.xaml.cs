/*
 * Lets the user pick a Bluetooth LE OBD2 adapter from a list bound to the saved known devices,
 * after checking the Bluetooth and location permissions. On appearing, the page binds the list,
 * tries to preselect the saved adapter and, when no devices are saved and location is granted,
 * does extra work on a background task while the busy indicator is shown. Picking a device, by
 * tapping it or with the test button, stores its Mac as the adapter address, saves settings, makes
 * both graphing screens refresh and closes the page. On disappearing, the listed devices are
 * written back to settings.
 */
using CaltaZo.OBD2.Bluetooth;
using System;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
	public partial class BTLEDeviceSelectorPage : ContentPage
	{
		public BTLEDeviceSelectorPage()
		{
			InitializeComponent();
        }
        /// <summary>
        /// BtnLocationPermissions_Clicked also calls this directly with null arguments, so the body
        /// must not use sender or e. Failed permission checks are swallowed and leave the earlier
        /// statuses in place.
        /// </summary>
        private async void BTLEDeviceSelectorPage_Appearing(object sender, EventArgs e)
        {
            this.lvDevices.ItemsSource = SharedSettings.Current.LastKnownBTLEDevices;
            try
            {
                UpdateAndroid12BluetoothPermissionStatus();
                HasGPSPermission = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
            }
            catch { }
            // Without the Bluetooth permission the list stays bound but hidden, and no
            // preselection or background work happens.
            if (Android12HasBluetoothPermission != Xamarin.Essentials.PermissionStatus.Granted)
                return;
            try
            {
                // Preselection runs only when nothing is selected yet and some discovered device's
                // Id equals the saved adapter address. Saved entries are then matched by Name
                // against that address, and if none matches, FirstOrDefault leaves the selection
                // null.
                if (this.lvDevices.SelectedItem as SettingsDevice == null && BTLEComm.DiscoveredDevices.Any(device => device.Id == SharedSettings.Current.OBD2AdapterAddress))
                    this.lvDevices.SelectedItem = SharedSettings.Current.LastKnownBTLEDevices.Where(device => device.Name == SharedSettings.Current.OBD2AdapterAddress).FirstOrDefault();
                this.lvDevices.IsVisible = true;
            }
            catch { }
            // The background pass runs only when the saved list is empty and location access is
            // granted.
            if (SharedSettings.Current.LastKnownBTLEDevices.Length == 0 && HasGPSPermission == PermissionStatus.Granted)
            {
                App.IsBusy.Show();
                Task.Run(delegate
                {
                    try
                    {
                        var returnModel = BTLEComm.DiscoveredDevices;
                        // The device is rebuilt from LastBTMACAddress only when a discovered
                        // device has that Id, and its Name comes from the first such device.
                        if (SharedSettings.Current.LastKnownBTLEDevices.Length == 0 && SharedSettings.Current.LastBTMACAddress != null)
                        {
                            var devicesRetrieved = returnModel.ToArray();
                            if (devicesRetrieved.Any(device => device.Id == SharedSettings.Current.LastBTMACAddress))
                            {
                                var settingsDevice = new SettingsDevice()
                                {
                                    Mac = (string)SharedSettings.Current.LastBTMACAddress.Clone(),
                                    Name = devicesRetrieved.First(device => device.Id == SharedSettings.Current.LastBTMACAddress).Name
                                };
                                // This sets the single LastKnownBTLEDevice, while the list below
                                // is rebound from the LastKnownBTLEDevices array.
                                SharedSettings.Current.LastKnownBTLEDevice = settingsDevice;
                            }
                        }
                        // The selection becomes a placeholder whose Mac is "NONE" and whose Name
                        // is the connected device's Id when a BLE device is connected and either
                        // nothing is selected or the selection's text differs from the saved
                        // adapter address. These list assignments run on the background task.
                        if (this.lvDevices.SelectedItem as SettingsDevice == null)
                        {
                            if (Connected.BluetoothLEDevice != null)
                                this.lvDevices.SelectedItem = new SettingsDevice() { Mac = "NONE", Name = Connected.BluetoothLEDevice.Id };
                        }
                        else if (SharedSettings.Current.OBD2AdapterAddress != this.lvDevices.SelectedItem.ToString())
                        {
                            if (Connected.BluetoothLEDevice != null)
                                this.lvDevices.SelectedItem = new SettingsDevice() { Mac = "NONE", Name = Connected.BluetoothLEDevice.Id };
                        }
                        this.lvDevices.ItemsSource = SharedSettings.Current.LastKnownBTLEDevices;
                        this.lvDevices.IsVisible = true;
                    }
                    catch { }
                    // This is queued whether or not the work above threw, because that catch
                    // swallows every exception, so the busy indicator is always hidden.
                    Device.BeginInvokeOnMainThread(async delegate
					{
						try
						{
							App.IsBusy.Hide();
						}
						catch { }
					});
                });
            }
        }

        /// <summary>
        /// When the list holds any SettingsDevice, they are saved, and the array is reused as is if
        /// ItemsSource already is one. Otherwise a single device is built from LastBTMACAddress,
        /// and if that is null, Clone throws and the catch leaves nothing set.
        /// </summary>
        void Page_Disappearing(object sender, System.EventArgs e)
        {
            if (this.lvDevices?.ItemsSource?.OfType<SettingsDevice>().Any() ?? false)
                SharedSettings.Current.LastKnownBTLEDevices = this.lvDevices.ItemsSource as SettingsDevice[] ?? this.lvDevices.ItemsSource.OfType<SettingsDevice>().ToArray();
            else if (SharedSettings.Current.LastKnownBTLEDevice == null)
            {
                try
                {
                    SharedSettings.Current.LastKnownBTLEDevice = new SettingsDevice() { Mac = (string)SharedSettings.Current.LastBTMACAddress.Clone(), Name = SharedSettings.Current.OBD2AdapterAddress };
                }
                catch { }
            }
            // Both graphing screens are told to redraw fully once this page is gone.
            if (MainPage.MScreens != null)
            {
                try
                {
                    MainPage.MScreens.GraphingScreen.AlwaysRefreshPlotter = true;
                    MainPage.MScreens.LightGraphingScreen.AlwaysRefreshPlotter = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// For example, a page 400 wide gives the frame and the grid a width request of 300 each.
        /// </summary>
        void Handle_SizeChanged(object sender, EventArgs e)
        {
            this.topFrame.WidthRequest = this.Width - 100;
            this.mainGrid.WidthRequest = this.Width - 100;
        }

        /// <summary>
        /// A scanned device or one from the saved list is chosen by its address (the BLE device id).
        /// </summary>
        void btnDeviceTest_Clicked(object sender, EventArgs e)
        {
            // The method also returns here when the selection is not a SettingsDevice, for example
            // a BluetoothDevice.
            if (this.lvDevices.SelectedItem as SettingsDevice == null)
                return;
            App.IsBusy.Show();
            Task.Run(delegate
            {
                try
                {
                    // The selected entry's Mac becomes the adapter address and is saved before
                    // MainPage learns of the choice through the entry's ToString.
                    SharedSettings.Current.OBD2AdapterAddress = ((SettingsDevice)this.lvDevices.SelectedItem).Mac;
                    SharedSettings.Current.Save();
                    MainPage.OBD2DeviceSelected = this.lvDevices.SelectedItem.ToString();
                    MainPage.MScreens.GraphingScreen.AlwaysRefreshPlotter = true;
                    MainPage.MScreens.LightGraphingScreen.AlwaysRefreshPlotter = true;
                    // If any step above throws, for example because MainPage.MScreens is null, the
                    // page is not popped, but the busy indicator is still hidden below.
                    Device.BeginInvokeOnMainThread(delegate
					{
						try
						{
							this.Navigation.PopAsync(true);
						}
						catch { }
					});
                }
                catch { }
				Device.BeginInvokeOnMainThread(async delegate
				{
					try
					{
						App.IsBusy.Hide();
					}
					catch { }
				});
            });
        }
        // Device Information button
        private async void btnDeviceInfo_Clicked(object sender, EventArgs e)
        {
            // The selection is used directly if it is a BluetoothDevice. Otherwise it is resolved
            // by matching its Mac to a discovered device's Id. If nothing is found, the method
            // returns before any busy indicator is shown.
            var selectedBTLEDevice = lvDevices.SelectedItem as BluetoothDevice ?? BTLEComm.DiscoveredDevices.FirstOrDefault(d => d.Id == (lvDevices.SelectedItem as SettingsDevice)?.Mac);
            if (selectedBTLEDevice == null)
                return;
            App.IsBusy.Show();
            await Task.Run(delegate
            {
                try
                {
                    var deviceInformation = selectedBTLEDevice.GetDeviceInformation();
                    Device.BeginInvokeOnMainThread(delegate
					{
						// The translated format string gets 29 arguments, an opening newline
						// followed by 14 newline and value pairs, so it must use indices 0 through
						// 28. Missing values show as "None".
						DisplayAlert(selectedBTLEDevice.Name, string.Format(TranslateExtension.GetValueFromDictionaryAsync("CSS_BluetoothDeviceInformation"), Environment.NewLine,
																	   Environment.NewLine, deviceInformation.ManufacturerName ?? "None",
																   Environment.NewLine, deviceInformation.PnPIDBTSIG ?? "None",
																   Environment.NewLine, deviceInformation.UsbDeviceID ?? "None",
																   Environment.NewLine, deviceInformation.Name ?? "None",
																   Environment.NewLine, deviceInformation.Type ?? "None",
																   Environment.NewLine, deviceInformation.SignalStrength ?? "None",
																   Environment.NewLine, deviceInformation.UsbVendorID ?? "None",
																   Environment.NewLine, deviceInformation.UsbProductID ?? "None",
																   Environment.NewLine, deviceInformation.HardwareRevision ?? "None",
																   Environment.NewLine, deviceInformation.SoftwareRevision ?? "None",
																   Environment.NewLine, deviceInformation.FirmwareRevision ?? "None",
																   Environment.NewLine, deviceInformation.SerialNumber ?? "None",
																   Environment.NewLine, deviceInformation.ModelNumber ?? "None",
																   Environment.NewLine, deviceInformation.RSSI ?? "None"),
						"OK");
					});
                }
                catch { }
				Device.BeginInvokeOnMainThread(async delegate
				{
					try
					{
						App.IsBusy.Hide();
					}
					catch { }
				});
            });
        }
        /// <summary>
        /// A tap both selects the item and commits it at once, the same as pressing the test
        /// button, whose handler ignores its null arguments.
        /// </summary>
        void lvDevices_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            this.lvDevices.SelectedItem = e.ItemData;
            this.btnDeviceTest_Clicked(null, null);
        }
        void btnCancel_Clicked(object sender, System.EventArgs e)
        {
            this.Navigation.PopAsync(true);
        }
        async void btnInfo_Clicked(object sender, System.EventArgs e)
        {
            // ShowingPopup decides whether the info popup is shown or hidden, so each click
            // toggles it.
            if (!this.ShowingPopup)
                await this.mainPopup.ShowAsync();
            else
                await this.mainPopup.HideAsync();
        }
        private async void BtnLocationPermissions_Clicked(object sender, EventArgs e)
        {
            // The Bluetooth permission must be granted first. A denial shows a dialog and stops
            // before location is requested.
            if (Android12HasBluetoothPermission != PermissionStatus.Granted)
            {
                await Permissions.Request<Permissions.Bluetooth>();
                // The status is read again after the request instead of using the request's
                // result.
                UpdateAndroid12BluetoothPermissionStatus();
                if (Android12HasBluetoothPermission != PermissionStatus.Granted)
                {
                    await UserDialogs.Instance.ConfirmAsync(TranslateExtension.GetValueFromDictionaryAsync("BluetoothPairedDevicesPermissionDenied"), "CSX_Uyarı".T(), "CSX_Onayla".T(), null);
                    return;
                }
            }
            HasGPSPermission = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
            // Once location is granted, the appearing logic runs again to load and show the list.
            if (HasGPSPermission == PermissionStatus.Granted)
                BTLEDeviceSelectorPage_Appearing(null, null);
        }
        PermissionStatus _HasGPSPermission = PermissionStatus.Unknown;
        /// <summary>
        /// The setter ignores a value equal to the current one, so OnHasGPSPermissionChanged fires
        /// only on a real change. The Bluetooth setter below fires on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        public PermissionStatus HasGPSPermission { get => _HasGPSPermission; private set { if (value == _HasGPSPermission) return; _HasGPSPermission = value; OnHasGPSPermissionChanged(value); } }

		PermissionStatus _Android12HasBluetoothPermission = PermissionStatus.Unknown;
		public PermissionStatus Android12HasBluetoothPermission
		{
			get => _Android12HasBluetoothPermission;
			set
			{
				_Android12HasBluetoothPermission = value;
				OnAndroid12HasBluetoothPermissionChanged(value);
			}
		}

		/// <summary>
		/// Waits for the status check to finish, so the calling thread is held until it completes.
		/// It runs on each appearing and after each Bluetooth permission request.
		/// </summary>
		private void UpdateAndroid12BluetoothPermissionStatus()
        {
            var android12PermissionCheckCache = Permissions.CheckStatusAsync<Permissions.Bluetooth>();
            android12PermissionCheckCache.Wait();
            Android12HasBluetoothPermission = android12PermissionCheckCache.Result;
        }
    }
}
