/*
 * Page that lists drive cycles as strings from the static
 * DriveCycleViewModel.UpdateDriveCyclesSource and reports a tapped cycle through OnSelected. While
 * the page is shown, the recorder is put into background recording mode and its OnIsActiveChanged
 * callback is cleared; leaving the page turns background mode off. Delete asks for confirmation,
 * removes the directory given by the button's CommandParameter, and reloads the list.
 */
using CaltaZo.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriveCyclesListPage : ContentPage
    {
        /// <summary>
        /// A callback set by the caller that receives the tapped cycle string; if it is unset, a
        /// tap does nothing.
        /// </summary>
        public Action<string> OnSelected;

        public DriveCyclesListPage(DriveCycleViewModel model)
        {
            InitializeComponent();

            this.BindingContext = model;

            lv.ItemTapped += lv_ItemTapped;

            lv.ItemsSource = DriveCycleViewModel.UpdateDriveCyclesSource();
        }

        private async void Page_Appearing(object sender, EventArgs e)
        {
            if (BindingContext is DriveCycleViewModel model)
            {
                model.Recorder.IsBackgroundRecordingMode = true;
                model.Recorder.OnIsActiveChanged = null;
            }

            // After each appearance, the list is reloaded following a 500 ms delay, on top of the
            // load done in the constructor.
            await Task.Delay(500);
            lv.ItemsSource = DriveCycleViewModel.UpdateDriveCyclesSource();
        }

        private void Page_Disappearing(object sender, EventArgs e)
        {
            if (BindingContext is DriveCycleViewModel model)
            {
                model.Recorder.IsBackgroundRecordingMode = false;
            }
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btnDelete_Clicked(object sender, EventArgs e)
        {
            if (BindingContext is DriveCycleViewModel model)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    bool flag = await DisplayAlert(Helpers.RVM.SingleChartViewer.DeleteChart, Helpers.RVM.SingleChartViewer.DeleteChartBody, Helpers.RVM.SingleChartViewer.Yes, Helpers.RVM.SingleChartViewer.No);

                    if (flag == true)
                    {
                        // The button's CommandParameter must be the string that names the cycle's
                        // directory; the cast fails for any other type.
                        model.RemoveDirectory((string)((Button)sender).CommandParameter);

                        lv.ItemsSource = DriveCycleViewModel.UpdateDriveCyclesSource();
                    }
                });
            }
        }

        private void lv_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            string cycle = (string)e.Item;

            OnSelected?.Invoke(cycle);
        }
    }
}
