/*
 * Page that lists speed tests from DataStore.settings.speedTestTracks and hosts a SpeedTestAdder
 * for adding new ones. Init creates the view model, handles its sendRequests event, binds the page
 * to it and builds the adder on that same model. A new test is added only when it reports itself
 * valid. Then it is appended to the settings list and the adder is hidden; otherwise the model's
 * error flag is set. Size changes swap the meter and footer orientations between portrait and
 * landscape.
 */
using CaltaZo.OBD2;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    public partial class SpeedTestPage : ContentPage
    {
        public SpeedTestPage()
        {
            InitializeComponent();
            this.HeightRequest = 600;
            Init();
        }

        private void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            
            // Clearing the selection below raises this handler again with a null item, and the
            // null check returns on that second call.
            Item = (ISpeedTest)e.SelectedItem;
            if (Item == null) return;
            ((ListView)sender).SelectedItem = null;
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {

         // Width equal to height counts as landscape.
         if (this.Width < this.Height)
            {
                lyMeter.Orientation = StackOrientation.Vertical;
                lyFooter.Orientation = StackOrientation.Horizontal;
            }
            else
            {
                lyMeter.Orientation = StackOrientation.Horizontal;
                lyFooter.Orientation = StackOrientation.Vertical;
            }
        }

        /// <summary>
        /// Init replaces this instance, so the model that gets bound is always the one created in
        /// Init.
        /// </summary>
        SpeedTestViewModel model = new SpeedTestViewModel();

        private void Handle_Appearing(object sender, EventArgs e)
        {
            
        }

        void Init(){
            model = new SpeedTestViewModel();
           
            model.sendRequests += async delegate (List<OBDRequest> delegateRequests)
            {
                foreach (var req in delegateRequests)
                {
                    // Each request is awaited before the next one starts. This keeps them in list
                    // order while each one runs off the UI thread.
                    await Task.Run(() =>
                    {
                        var data = SendDataAndWaitResponse(req);
                    });
                }
            };
            BindingContext = model;
            
            // The adder gets the same model, so its text edits update the data that this page
            // shows.
            newTestAdder = new SpeedTestAdder(model);
            newTestAdder.AddClicked += newTestAdder_AddClicked;
        }
        private async void btnBack_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        

        SpeedTestAdder newTestAdder;
        private void newTestAdder_AddClicked(object sender, ISpeedTest e)
        {
            if (!e.isTestValid())
            {
                model.errAddingSpeedTest = true;
            }
            else
            {
                DataStore.settings.speedTestTracks.Add(e);
                model.errAddingSpeedTest = false;
                newTestAdder.IsVisible = false;
            }
        }

        private void btnReset_Clicked(object sender, EventArgs e)
        {
            model.Reset();
        }


        private void delItem_Clicked(object sender, System.EventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            DataStore.settings.speedTestTracks.Remove(mi.CommandParameter as ISpeedTest);
            // An empty list is assigned first so that assigning the same settings list again makes
            // the ListView reload and drop the deleted row.
            lv.ItemsSource = new List<ISpeedTest>();

            lv.ItemsSource = DataStore.settings.speedTestTracks;

        }

        private void btnAdd_Clicked(object sender, EventArgs e)
        {
            newTestAdder.IsVisible = true;
            // Each time the adder opens it gets a fresh track model and a cleared error flag.
            newTestAdder.newTrackViewModel = new SpeedTestViewModel();
            model.errAddingSpeedTest = false;
            newTestAdder.BindingContext = model;
        }

        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            // Each tap swaps the table grid and the chart grid, so only one of them is visible
            // afterwards.
            if (gridTabela.IsVisible)
            {
                gridTabela.IsVisible = false;
                gridCharts.IsVisible = true;
            }
            else
            {
                gridTabela.IsVisible = true;
                gridCharts.IsVisible = false;
            }
        }
    }
}
