/*
 * Shows a list of Mode 06 results that refreshes whenever the page appears or the refresh button
 * is pressed. Tapping a result opens a popup with its PID, MIL state, range and name. The back
 * button shuts down the shared device connection held in ModelHelper and Model.Instance, then
 * returns to the root page.
 */
using CaltaZo.ControlReader;
using Syncfusion.SfPopupLayout.XForms;
using System;
using System.ComponentModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Mode06Page : ContentPage, INotifyPropertyChanged
    {
        public Mode06Page()
        {
            InitializeComponent();
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }
        private void Handle_Appearing(object sender, EventArgs e)
        {
            Refresh();
        }

        private void btnHideAttention_Clicked(object sender, EventArgs e)
        {
            lblAttention.IsVisible = false;
        }

        private void btnRefresh_Clicked(object sender, EventArgs e)
        {
            Refresh();
        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            // Order matters here: the port is closed and its SerialPort cleared through
            // ModelHelper.Device before that reference itself is nulled, because clearing
            // ModelHelper.Device first would make the following lines throw.
            ModelHelper.Device.DiagnosticConnection = false;
            ModelHelper.Device.SerialPort.Close();
            Model.Instance.Device = null;
            ModelHelper.Device.SerialPort = null;
            ModelHelper.Device = null;

            Navigation.PopToRootAsync(true);
            UpdatePopupFrame(0.5);
        }
        private void btnCreateCustomPid_Clicked(object sender, EventArgs e)
        {
            // The new page receives this page instance as its constructor argument.
            Navigation.PushAsync(new Pages.SDCardCustomPID(this));
        }
        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            // Shows the fixed Mode 06 help text in the shared popup layout.
            Push.PushPopup(this, "MODE 06", ModelHelper.PopupInfo.Mode06, PopUp.PopupLayout);
        }

        private void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The cast assumes every list item is a Mode06Result; any other item type throws
            // InvalidCastException.
            ModelHelper.MemoryChipReader.Mode06Result item = ((ModelHelper.MemoryChipReader.Mode06Result)e.Item);

            UpdatePopupFrame(0.5);
            // The MIL line reads Enable only when MIL is exactly true and Unable otherwise; with
            // Min 0, Max 100 and Unit "%", the range line reads "0~100 %", followed by a blank
            // line and the name.
            Push.PushPopup(this, "MODE 06", item.PID + " " + item.Name,
                    String.Format("{0}: {1}\n{2}: {3}\n{4}~{5} {6}\n\n{7}",
                        ModelHelper.Language.PID, item.PID, // ID
                        "MIL", item.MIL == true ? ModelHelper.Language.Enable : ModelHelper.Language.Unable, // MIL
                        item.Min, item.Max, item.Unit, // 구간
                        item.Name ), PopUp.PopupLayout);
        }
        private void UpdatePopupFrame(double x)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
