/*
 * Permission step for Bluetooth and location: tapping either cell requests that permission, and on
 * success swaps the cell's indicator for a checkmark, stops its spinner and enables Next. When a
 * request is refused, the control shows an alert that can open the app settings page. Next raises
 * NextClicked so the host decides what follows, while the other button cell stops BLE scanning and
 * closes the modal. DisplayBluetooth and DisplayGPS are write-only switches that show or hide each
 * permission cell.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System.Threading.Tasks;
using CaltaZo.Common;
using Plugin.BLE;

namespace CaltaZo.UserControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PermissionsRequestControl : ContentView
    {
        public PermissionsRequestControl()
        {
            InitializeComponent();
        }

        public event EventHandler NextClicked;

        public bool DisplayBluetooth { set => cellDroidBtPermission.IsVisible = value; }
        public bool DisplayGPS { set => cellDroidLocationPermission.IsVisible = value; }

        private async void CellDroidBtPermission_Tapped(object sender, EventArgs e)
        {
            if (ChecksPermission.CheckBluetooth().Result == false)
            {
                if (!await ChecksPermission.GetBluetoothPermission())
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        bool answer = await Application.Current.MainPage.DisplayAlert("Permissão", "Alguma permissão necessária não foi concedida, a permissão é essencial para conectar no Bluetooth de seu dispositivos no scanner.\n\nDeseja Conceder permissão?", "Sim", "Cancelar");
                        if (answer)
                        {
                            try
                            {
                                bool granted = await ChecksPermission.GetBluetoothPermission();
                                if (!granted)
                                {
                                    Device.BeginInvokeOnMainThread(async () =>
                                    {
                                        if (await Application.Current.MainPage.DisplayAlert("Acesso negado", "Ops, parece que não foi concedido a permissão necessária para localizar o Bluetooth de seu dispositivo", "Mais Ajustes", "Cancelar"))
                                        {
                                            AppInfo.ShowSettingsUI();
                                        }
                                    });
                                    // This returns only from the lambda, so the Bluetooth
                                    // indicator and spinner stay unchanged after a second refusal.
                                    return;
                                }
                                imgBtAccess.Source = "circleCheckmark.png";
                                tbtnBtState.IsVisible = false;
                                refImgWait.IsRunning = false;
                            }
                            catch (Exception ex)
                            {
                                // Failures are only logged; the indicator is left as it was.
                                CaltaZo.Common.Utils.TrackError("Error CellDroidPermissionBlueButton_Tapped: " + ex.Message);
                            }
                        }
                    });
                }
            }
            else
            {
                imgBtAccess.Source = "circleCheckmark.png";
                tbtnBtState.IsVisible = false;
                refImgWait.IsRunning = false;
            }
            // This runs after either branch, so Next becomes enabled once the Bluetooth cell is
            // tapped, whatever the permission outcome.
            btnDroidPermissionsNext.IsEnabled = true;
            btnDroidPermissionsNext.Text = "Próximo";
        }

        private async void CellDroidLocationPermission_Tapped(object sender, EventArgs e)
        {
            try
            {
                PermissionStatus status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                if (status != PermissionStatus.Granted)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (await Application.Current.MainPage.DisplayAlert("Acesso negado", "Ops, parece que não foi concedido a permissão necessária para localizar o dispositivo", "Mais Ajustes", "Cancelar"))
                        {
                            AppInfo.ShowSettingsUI();
                        }
                    });
                    // On denial Next is not touched, so it stays disabled unless the Bluetooth
                    // cell enabled it.
                    return;
                }
                imgLocationAccess.Source = "circleCheckmark.png";
                tbtnLocationAccess.IsVisible = false;
                refImgWait2.IsRunning = false;
                btnDroidPermissionsNext.IsEnabled = true;
                btnDroidPermissionsNext.Text = "Próximo";
            }
            catch (Exception ex)
            {
                CaltaZo.Common.Utils.TrackError("Error CellDroidLocationPermission_Tapped: " + ex.Message);
            }
        }

        private void btnDroidPermissionsNext_Clicked(object sender, EventArgs e)
        {
            // The host subscribes here to move past the permission step.
            NextClicked(this, EventArgs.Empty);
        }

        private void ButtonCell_Tapped(object sender, EventArgs e)
        {
            // Stopping the scan is started on a background task and not awaited, so the modal
            // closes without waiting for the adapter.
            Task.Factory.StartNew(() => { Plugin.BLE.CrossBluetoothLE.Current.Adapter.StopScanningForDevicesAsync(); });
            // This pops the top modal of the main page without animation.
            Application.Current.MainPage.Navigation.PopModalAsync(false);
        }
    }
}
