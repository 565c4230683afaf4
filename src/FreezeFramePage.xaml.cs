using CaltaZo.OBD2.PIDS;
using Newtonsoft.Json;
using System;
using Syncfusion.ListView.XForms.Control.Helpers;
using Syncfusion.ListView.XForms;
using Xamarin.Essentials;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    public partial class FreezeFramePage : ContentPage
    {
        public FreezeFramePage()
        {
            InitializeComponent();
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        private void Handle_Appearing(object sender, EventArgs e)
        {
            LoadFirstFF();
        }

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        private async void LoadFirstFF()
        {
            // The frames are read from the car; the first one goes into the host of the platform.
            await _dtc.ReadFreezeFramesAsync();
            var all = _dtc.GetFreezeFramesModelRepository();
            if (all.Count == 0)
                return;
            all.Sort();
            SelectedFF = 0;
            if (Device.RuntimePlatform == Device.iOS)
                cViewiOS.Content = new ConnectController(all[0].GetViewCellView());
            else
                cViewAndroid.Content = new ConnectController(all[0].GetViewCellView());
        }

        /// <summary>
        /// Moves the shown freeze frame by num steps, -1 or +1 from the buttons. Both bounds
        /// are checked, so a step that would go below zero or past the last frame is ignored and the index stays put.
        /// </summary>
        private void ChangeFF(int num)
        {
            ModelRepository.DTCFreezeFrame all = _dtc.GetFreezeFramesModelRepository();
            if (SelectedFF + num >= 0 && SelectedFF + num < all.Count)
            {
                SelectedFF = SelectedFF + num;

                // The list is sorted again on every step, so the index always refers to the sorted
                // order.
                all.Sort();

                var selectedModel = all[SelectedFF];

                // Each host is refilled only if it already holds content, so a host left empty is
                // never filled here.
                if (cViewAndroid.Content != null)
                    cViewAndroid.Content = new ConnectController(selectedModel.GetViewCellView());

                if (cViewiOS.Content != null)
                    cViewiOS.Content = new ConnectController(selectedModel.GetViewCellView());
            }
        }

        private void btnPrev_Clicked(object sender, EventArgs e)
        {
            ChangeFF(-1);
        }

        private void btnNext_Clicked(object sender, EventArgs e)
        {
            ChangeFF(1);
        }

        private void btnInfo_Clicked(object sender, EventArgs e)
        {

        }
    }
}
