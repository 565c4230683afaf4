/*
 * Lets the user pick a paired Bluetooth OBD2 adapter and stores it as the active one. On
 * appearing, the page checks the Bluetooth and location permissions and shows the cached device
 * list from SharedSettings. When that cache is empty and location is granted, it seeds the cache
 * from the paired devices on a worker thread. Choosing a device, by button or by tap, writes the
 * adapter address and device into SharedSettings, saves them, tells MainPage, flags both graph
 * screens to refresh and pops the page. Leaving the page writes the list back to the cache.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ELMComm = CaltaZo.OBD2.Bluetooth.ELMComm;

namespace CaltaZo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BTDeviceSelectorPage : ContentPage
	{
		public BTDeviceSelectorPage()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Also called with null arguments from BtnLocationPermissions_Clicked once location is
        /// granted, so it runs again over the same cached list and selection.
        /// </summary>
        private async void BTDeviceSelectorPage_Appearing(object sender, EventArgs e)
        {
            // The cached list is bound first, so it shows even when the permission checks below
            // throw or end the method early.
            this.lvDevices.ItemsSource = SharedSettings.Current.LastKnownBTDevices;
            try
            {
                // Both checks share one try: if the Bluetooth check throws, the location status
                // keeps its previous value.
                UpdateAndroid12BluetoothPermissionStatus();
                HasGPSPermission = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>();
            }
            catch { }
            // Without the Bluetooth permission, nothing is preselected and no background lookup
            // starts.
            if (Android12HasBluetoothPermission != PermissionStatus.Granted)
                return;
            try
            {
                // Paired devices are matched by Name against the stored adapter address, which
                // btnDevicePair_Clicked takes from the selected item's ToString.
                bool devicesStillThere = ELMComm.PairedDevices.Any(device => device.Name == SharedSettings.Current.OBD2AdapterAddress);
                // An existing selection is kept. Only an empty one is filled, with the cached
                // entry whose Name matches the stored address; FirstOrDefault leaves it null when
                // none matches.
                if (this.lvDevices.SelectedItem as SettingsDevice == null)
                {
                    if (devicesStillThere)
                        this.lvDevices.SelectedItem = SharedSettings.Current.LastKnownBTDevices.Where(device => device.Name == SharedSettings.Current.OBD2AdapterAddress).FirstOrDefault();
                }
                this.lvDevices.IsVisible = true;
            }
            catch { }
            // The worker lookup runs only when nothing is cached yet and location is granted.
            if (SharedSettings.Current.LastKnownBTDevices.Length == 0 && HasGPSPermission == PermissionStatus.Granted)
            {
                App.IsBusy.Show();
                Task.Run(delegate
                {
                    try
                    {
                        var returnModel = ELMComm.PairedDevices;
                        // LastKnownBTDevice is filled only if the last saved MAC is among the
                        // paired devices; the entry pairs that MAC with the stored adapter address
                        // as its name.
                        if (SharedSettings.Current.LastKnownBTDevices.Length == 0 && SharedSettings.Current.LastBTMACAddress != null)
                        {
                            if (returnModel.Any(device => device.Mac == SharedSettings.Current.LastBTMACAddress))
                                SharedSettings.Current.LastKnownBTDevice = new SettingsDevice() { Mac = SharedSettings.Current.LastBTMACAddress, Name = SharedSettings.Current.OBD2AdapterAddress };
                        }
                        // With a Wi-Fi or USB connection, a placeholder entry with Mac "NONE" is
                        // selected, both when nothing is selected and when the selection differs
                        // from the stored address. Because + binds tighter than ??, the name is
                        // the Wi-Fi address if set, otherwise serial and USB device joined, e.g.
                        // "A / B".
                        if (this.lvDevices.SelectedItem as SettingsDevice == null)
                        {
                            if (Connected.WifiAddress != null || Connected.USBSerialDevice != null)
                                this.lvDevices.SelectedItem = new SettingsDevice() { Mac = "NONE", Name = Connected.WifiAddress ?? Connected.USBSerialDevice + " / " + Connected.USBUsbDevice };
                        }
                        else if (SharedSettings.Current.OBD2AdapterAddress != this.lvDevices.SelectedItem.ToString())
                        {
                            if (Connected.WifiAddress != null || Connected.USBSerialDevice != null)
                                this.lvDevices.SelectedItem = new SettingsDevice() { Mac = "NONE", Name = Connected.WifiAddress ?? Connected.USBSerialDevice + " / " + Connected.USBUsbDevice };
                        }
                        // Rebinding shows whatever the cache holds after LastKnownBTDevice was set
                        // above.
                        this.lvDevices.ItemsSource = SharedSettings.Current.LastKnownBTDevices;
                        this.lvDevices.IsVisible = true;
                    }
                    catch { }
                    // Queued outside the try, so the busy indicator is hidden even when the lookup
                    // throws.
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
        /// Saves the visible list for the next Appearing. With an empty list, the first paired
        /// device becomes the remembered one instead.
        /// </summary>
        void Page_Disappearing(object sender, System.EventArgs e)
        {
            // An array source is stored as is; any other sequence is filtered to its
            // SettingsDevice items and copied into a new array.
            if (this.lvDevices.ItemsSource.OfType<SettingsDevice>().Any())
                SharedSettings.Current.LastKnownBTDevices = this.lvDevices.ItemsSource as SettingsDevice[] ?? this.lvDevices.ItemsSource.OfType<SettingsDevice>().ToArray();
            else if (ELMComm.PairedDevices?.Any() ?? false)
            {
                try
                {
                    SharedSettings.Current.LastKnownBTDevice = ELMComm.PairedDevices.First();
                }
                catch { }
            }
            // Runs on every exit, whether a device was chosen or not, so both graph screens
            // redraw.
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
        void btnCancel_Clicked(object sender, System.EventArgs e)
        {
            this.Navigation.PopAsync(true);
        }

		/// <summary>
		/// Both width requests trail the page width by 100, so a 400-wide page gives 300 each.
		/// </summary>
		private void Handle_SizeChanged(object sender, EventArgs e)
		{
			this.topFrame.WidthRequest = this.Width - 100;
			this.mainGrid.WidthRequest = this.Width - 100;
		}

        /// <summary>
        /// Refuses to save without a selection or without the Bluetooth permission, telling the
        /// user which one is missing.
        /// </summary>
        private async void btnDevicePair_Clicked(object sender, EventArgs e)
        {
            if (this.lvDevices.SelectedItem as SettingsDevice == null)
            {
                await MainPage.DisplayMessage(TranslateExtension.GetValueFromDictionaryAsync("NoObdSelected"));
                return;
            }
            if (Android12HasBluetoothPermission != PermissionStatus.Granted)
            {
                await UserDialogs.Instance.ConfirmAsync(TranslateExtension.GetValueFromDictionaryAsync("Android12NearbyDevicesPermissionDenied"), "CSX_Uyarı".T(), "CSX_Onayla".T(), null);
                return;
            }
            App.IsBusy.Show();
            // Settings are written and saved before MainPage is told. The pop and the busy Hide
            // are then queued to the main thread in that order. A throw in the try skips the pop
            // but not the Hide.
            Task.Run(delegate
            {
                try
                {
                    // The stored address is the selected item's ToString, which Appearing later
                    // compares with device names.
                    SharedSettings.Current.OBD2AdapterAddress = this.lvDevices.SelectedItem.ToString();
                    SharedSettings.Current.LastKnownBTDevice = this.lvDevices.SelectedItem as SettingsDevice;
                    SharedSettings.Current.Save();
                    MainPage.OBD2DeviceSelected = this.lvDevices.SelectedItem.ToString();
                    MainPage.MScreens.GraphingScreen.AlwaysRefreshPlotter = true;
                    MainPage.MScreens.LightGraphingScreen.AlwaysRefreshPlotter = true;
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

        /// <summary>
        /// Same save-and-close steps as btnDevicePair_Clicked, but without requiring the Bluetooth
        /// permission.
        /// </summary>
        private async void btnForceSelect_Clicked(object sender, EventArgs e)
        {
            if (this.lvDevices.SelectedItem as SettingsDevice == null)
            {
                await MainPage.DisplayMessage(TranslateExtension.GetValueFromDictionaryAsync("NoObdSelected"));
                return;
            }
			App.IsBusy.Show();
			Task.Run(delegate
            {
                try
                {
                    SharedSettings.Current.OBD2AdapterAddress = this.lvDevices.SelectedItem.ToString();
                    SharedSettings.Current.LastKnownBTDevice = this.lvDevices.SelectedItem as SettingsDevice;
                    SharedSettings.Current.Save();
                    MainPage.OBD2DeviceSelected = this.lvDevices.SelectedItem.ToString();
                    MainPage.MScreens.GraphingScreen.AlwaysRefreshPlotter = true;
                    MainPage.MScreens.LightGraphingScreen.AlwaysRefreshPlotter = true;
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
        /// <summary>
        /// Tapping selects the item and runs the pair handler at once; that handler ignores its
        /// sender and arguments, so null is passed.
        /// </summary>
        void lvDevices_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            this.lvDevices.SelectedItem = e.ItemData;
            this.btnDevicePair_Clicked(null, null);
        }

        /// <summary>
        /// Asks for Bluetooth first and stops with a warning if it is still refused, then asks for
        /// location. A location grant re-runs Appearing so the device lookup can start.
        /// </summary>
        private async void BtnLocationPermissions_Clicked(object sender, EventArgs e)
        {
            if (Android12HasBluetoothPermission != PermissionStatus.Granted)
            {
                await Permissions.Request<Permissions.Bluetooth>();
                UpdateAndroid12BluetoothPermissionStatus();
                if (Android12HasBluetoothPermission != PermissionStatus.Granted)
                {
                    await UserDialogs.Instance.ConfirmAsync(TranslateExtension.GetValueFromDictionaryAsync("BluetoothPairedDevicesPermissionDenied"), "CSX_Uyarı".T(), "CSX_Onayla".T(), null);
                    return;
                }
            }
            HasGPSPermission = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
            if (HasGPSPermission == PermissionStatus.Granted)
                BTDeviceSelectorPage_Appearing(null, null);
        }

		/// <summary>
		/// Unlike HasGPSPermission, this setter calls its change callback on every assignment, even
		/// when the value is unchanged.
		/// </summary>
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
		/// Blocks the calling thread until the permission check finishes, so the status is set
		/// before the caller continues.
		/// </summary>
		private void UpdateAndroid12BluetoothPermissionStatus()
        {
            var android12PermissionCheckCache = Permissions.CheckStatusAsync<Permissions.Bluetooth>();
            android12PermissionCheckCache.Wait();
            Android12HasBluetoothPermission = android12PermissionCheckCache.Result;
        }

        PermissionStatus _HasGPSPermission = PermissionStatus.Unknown;
        /// <summary>
        /// Equal values are ignored, so OnHasGPSPermissionChanged fires only on a real change.
        /// </summary>
        public PermissionStatus HasGPSPermission { get => _HasGPSPermission; private set { if (value == _HasGPSPermission) return; _HasGPSPermission = value; OnHasGPSPermissionChanged(value); } }
	}
}
