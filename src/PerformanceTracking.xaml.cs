/*
 * Shows a list of performance tracking items that are loaded whenever the page appears. Tapping an
 * item opens a popup with its PID, range, name and live value. Both popup handlers then recolor a
 * Frame named "PP" with the theme color, so the page must sit inside a TabbedPage whose parent
 * holds that frame. The back button shuts down the shared device connection and returns to the
 * root page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.SfPopupLayout.XForms;
using Syncfusion.SfChart.XForms;
using CaltaZo.ControlReader;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerformanceTracking : ContentPage
	{
		public PerformanceTracking ()
		{
			InitializeComponent ();
		}

        /// <summary>
        /// Items and IsRefreshing can be read from outside but only set inside this page.
        /// </summary>
        public ObservableCollection<PerformanceTrackingItem> Items { get; private set; }
        private void Load()
        {
            LoadItems();
        }
        public bool IsRefreshing { get; private set; }



        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }
        private void Handle_Appearing(object sender, EventArgs e)
        {
            Load();
        }
        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            Push.PushPopup(this, "가속 성능", ModelHelper.PopupInfo.Acc1004, PopUp.PopupLayout);
        }
        private void btnBack_Clicked(object sender, EventArgs e)
        {
            // The port is closed and its SerialPort cleared through ModelHelper.Device before that
            // reference is nulled; nulling ModelHelper.Device first would make these calls throw.
            ModelHelper.Device.DiagnosticConnection = false;
            ModelHelper.Device.SerialPort.Close();
            Model.Instance.Device = null;
            ModelHelper.Device.SerialPort = null;
            ModelHelper.Device = null;

            Navigation.PopToRootAsync(true);
        }
        private void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            PerformanceTrackingItem item = ((PerformanceTrackingItem)e.Item);

            // With PID 12, Min 0, Max 200 and Unit km/h, the message reads "PID: 12", then "0~200
            // km/h", then the name followed by "(Update: value)". If Parent is not a TabbedPage,
            // the recoloring after the popup throws NullReferenceException.
            Push.PushPopup(this, "가속 성능", item.Name,
                    String.Format("{0}: {1}\n{2}~{3} {4}\n{5} (Update: {6})",
                        ModelHelper.Language.PID, item.PID, // ID
                        item.Min, item.Max, item.Unit, // 구간
                        item.Name,
                        item.RealValue), PopUp.PopupLayout); // 실시간 데이터
            (Parent as TabbedPage).Parent.FindByName<Frame>("PP").BackgroundColor = Color.FromHex(ModelHelper.Preferences.ThemeColor);
        }

        private void Info_Clicked(object sender, EventArgs e)
        {
            // Shows a popup with placeholder title and text, then applies the same frame
            // recoloring as a tapped item.
            Push.PushPopup(this, "PopupLayout", "PopupLayout", PopUp.PopupLayout);
            (Parent as TabbedPage).Parent.FindByName<Frame>("PP").BackgroundColor = Color.FromHex(ModelHelper.Preferences.ThemeColor);
        }

        private void LoadItems()
        {
        }
    }
}
