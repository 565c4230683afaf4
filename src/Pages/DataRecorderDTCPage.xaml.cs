/*
 * Shows a list of DTC items handed in by the caller; tapping an item opens either a link or a
 * detail modal, and the export button saves that same list as a CSV report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.BLEProtocol;
using CaltaZo.Common;
using CaltaZo.DTC;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataRecorderDTCPage : ContentPage
    {
        public DataRecorderDTCPage(string title, List<DTCItemV2> dtcs)
        {
            InitializeComponent();
            NavigationPage.SetTitleView(this, UIHelper.GeneratePageTitle(title));
            lv.ItemsSource = dtcs;
        }

        private void lv_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            DTCItemV2 dtcItem = (DTCItemV2)e.Item;
            // A description containing this host is treated as a complete address, so the whole
            // description must be an absolute URI or the Uri constructor throws.
            if (dtcItem.Description.Contains("www.google.com"))
                Device.OpenUri(new Uri(dtcItem.Description));
            else
            {
                PageDTCInfo pg = new PageDTCInfo();
                pg.LoadDTCInfo(dtcItem);
                Navigation.PushModalAsync(pg);
            }
        }

        private async void btnExportReport_Clicked(object sender, EventArgs e)
        {
            ScannerReport dtcReport = new ScannerReport();
            dtcReport.Folder = "DTCReports";
            // The time is taken in UTC and formatted with hyphens instead of colons, so the name
            // sorts by time and is valid as a file name.
            dtcReport.Filename = "DTCReport_" + DateTime.Now.ToUniversalTime().ToString("yyyy-MM-dd_HH-mm-ss");
            dtcReport.FileType = "csv";
            dtcReport.ScannerCar = BaseCommands.SelectedCar;
            // The cast relies on ItemsSource still being the List assigned in the constructor.
            dtcReport.SaveReport((List<DTCItemV2>)lv.ItemsSource);
        }
    }
}
