/*
 * Page that runs a PID scan, shows its progress and shares the saved scan result file. Back and
 * Start both refuse to act while the scanner reports it is working. Start also needs storage-write
 * permission before it starts the scan. Progress replies come in through Req_ResponseReceived,
 * which posts the work to a background task and then to the main thread. There the PID label,
 * counter label and progress bar are refreshed from the scanner's current mode, PID and counts.
 * Export makes sure write permission is held, then shares the file at DataStore.savePath if that
 * file exists.
 */
using CaltaZo.OBD2;
using Syncfusion.DataSource.Extensions;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    public partial class PIDScannerPage : ContentPage
    {
        public PIDScannerPage()
        {
            InitializeComponent();
        }

        async void btnBack_Clicked(object sender, EventArgs e)
        {
            if (scanner.IsScannerWorking())
            {
                await DisplayAlert("Occupied", "Scanner is busy, cancel the scan first", "ok");
                return;
            }
            await Navigation.PopAsync();
        }

        async void btnStart_Clicked(object sender, EventArgs e)
        {
            if (scanner.IsScannerWorking())
            {
                await DisplayAlert("Occupied", "Scanner is busy, cancel the scan first", "ok");
                return;
            }
            // When permission is missing, this tap only requests it and returns without scanning.
            // The user has to tap Start again once permission has been granted.
            if (!Permissions.CheckStatusAsync<Permissions.StorageWrite>().Result.Equals(PermissionStatus.Granted))
            {
                await Permissions.RequestAsync<Permissions.StorageWrite>();
                return;
            }
            scanner.startScan();
        }

        private void Req_ResponseReceived(OBDRequest request, string reply)
        {
            // The reply text is not used here; each reply only triggers a progress refresh, which
            // reaches the UI thread through PostProgressUpdate.
            Task.Run(()=> {  PostProgressUpdate(); });
           
        }
        void PostProgressUpdate()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ShowProgress();
            });
        }
        void ShowProgress()
        {
            // The mode and PID hex strings are joined with no separator between them.
            lbl_pid.Text = OBD2.Convert.toHexString(scanner.getCurrentMode()) + OBD2.Convert.toHexString(scanner.getCurrentPid());
            // Shows "done / total", for example "12 / 96" when the count is 12 and the total is
            // 96.
            lbl_cnt.Text = scanner.getCnt().ToString() + " / " + scanner.getTotalPIDS().ToString();
            prg.Progress = scanner.getProgress();
        }


        void btnCancel_Clicked(object sender, EventArgs e)
        {
            scanner.scannerCancel();
        }

        async void btnExport_Clicked(object sender, EventArgs e)
        {
            if (!Permissions.CheckStatusAsync<Permissions.StorageWrite>().Result.Equals(PermissionStatus.Granted))
            {
                await Permissions.RequestAsync<Permissions.StorageWrite>();
            }
            // The status is read again because the result of the request is not checked. This
            // second reading alone decides whether the export goes on.
            if (!Permissions.CheckStatusAsync<Permissions.StorageWrite>().Result.Equals(PermissionStatus.Granted))
            {
                await DisplayAlert("Denied", "We need write permision", "OK");
                return;
            }
            // Path.Combine with a single argument returns that path unchanged.
            var path = Path.Combine(DataStore.savePath);
            if (!File.Exists(path))
            {
                await DisplayAlert("Error", "No scan result file", "OK");
                return;
            }
            ShareFile(path);
        }
        void ShareFile(string path)
        {
            // The share request is not awaited, so this method returns before the share sheet has
            // finished.
            Share.RequestAsync(new ShareFileRequest
            {
                Title = "Sharing file",
                File = new ShareFile(path)
            });
        }
    }
}
