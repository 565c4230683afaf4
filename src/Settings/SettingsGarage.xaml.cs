using CaltaZo.Data;
using CaltaZo.Dialogs;
using CaltaZo.Garage;
using CaltaZo.Norvirio;
using Newtonsoft.Json;
using Plugin.BLE.Abstractions.Extensions;
using Syncfusion.DataSource;
using Syncfusion.ListView.XForms;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    public partial class SettingsGarage : ContentPage
    {

        public SettingsGarage()
        {
            InitializeComponent();
            grid.Tapped += grid_Tapped;
            grid.DoubleTapped += grid_DoubleTapped;
            sf4.View.SortComparers.Add(new SortComparer(){Comparer = new SortComparerHelper(), PropertyName = "Res2"});
            sf5.View.SortComparers.Add(new SortComparer() { Comparer = new SortComparerHelper(), PropertyName = "Res1" });
            sf9.View.SortComparers.Add(new SortComparer() { Comparer = new SortComparerHelper(), PropertyName = "Res1"});
            lv.ItemTapped += Lv_ItemTapped;
            lv.ItemDoubleTapped += Lv_ItemDoubleTapped;
            btnDelCar.Tapped += btnDelCar_Tapped;
            btnChangeCar.Clicked += btnChangeCar_Clicked;
            btnInfo.Clicked += btnInfo_Clicked;
            sizeChanger.SizeChanged += Handle_SizeChanged;
            btnEditCar.Clicked += btnEditCar_Clicked;
            btnNew.Clicked += btnNew_Clicked;
            LoadList();
        }


        private void LoadList()
        {

#pragma warning disable CS0219
            var qu = App.MyGarage;
#pragma warning restore CS0219
            var model = new GarageModel(qu);
            model.Update();

            lv.DataSource = model.Items;
        }

        private void DeleteSelected()
        {
            foreach (MyCar item in lv.SelectedItems.ToList())
            {
                App.MyGarage.DeleteCar(item);
            }

            LoadList();
        }

        private async void btnDelCar_Tapped(object sender, object args)
        {
            bool answer = await DisplayAlert(Strings.Get("text_delete_car"), Strings.Get("text_delete_car_1"), Strings.Get("button_yes"), Strings.Get("button_no"));
            if (answer == true) DeleteSelected();
        }

        private void btnNew_Clicked(object p1, object p2)
        {
            var car = new MyCar();
            var popup = new Syncfusion.XForms.PopupLayout.SfPopupLayout();
            var page = new SettingsGarageCarEditorPage(car, new GarageModel(null) { Popup = popup });
            

            popup.PopupView.ContentTemplate = new DataTemplate(() => page);
            popup.PopupView.AnimationDuration = 1;
            popup.PopupView.HorizontalOptions = LayoutOptions.Center;
            popup.PopupView.VerticalOptions = LayoutOptions.Center;
            popup.PopupView.ShowFooter = false;
            popup.PopupView.ShowHeader = false;
            popup.PopupView.ShowCloseButton = false;
            popup.PopupView.ShowHeader = false;
            popup.PopupView.IsFullScreen = false;
            popup.PopupView.HeaderTitle = Strings.Get("text_new_car");
            popup.PopupView.WidthRequest = Device.Idiom == TargetIdiom.Phone ? (this.Width - 120) : (this.Width - 320);

            popup.Show();
        }

        private async void btnInfo_Clicked(object sender, EventArgs e)
        {
#pragma warning disable CS0219
            string appname = "";
#pragma warning restore CS0219
#if (DONGLE || (BLE && RELEASE))
            appname = "ScanMate ";
#else
            appname = "AutoScan ";
#endif

#if (DONGLE)
            await DisplayAlert(Strings.Get("text_help"), Strings.Get("text_garage_help_14dongle") + Data.Tracer.GetAdapterCode() + "\n"
+ " " + Strings.Get("error_support_info_2") + " " + Data.Tracer.GetHardwareInternalCodeName() + "\n\n"

+ appname + " v" + VersionTracking.CurrentVersion + "  info@autoscan.example\n\n", Strings.Get("button_ok"));
#else
            await DisplayAlert(Strings.Get("text_help"), Strings.Get("text_garage_help_14ble") + Data.Tracer.GetAdapterCode() + "\n"
            + " " + Strings.Get("error_support_info_2") + " " + Data.Tracer.GetHardwareInternalCodeName() + "\n\n"
            + appname + " v" + VersionTracking.CurrentVersion + "  info@autoscan.example\n\n", Strings.Get("button_ok"));
#endif
        }

        void Handle_SizeChanged(object sender, EventArgs e)
        {
            var size = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
            if(grid.ColumnDefinitions.Count>=6)
            {
                grid.ColumnDefinitions[5].Width = size.Orientation == DisplayOrientation.Portrait ? 50 : 120;
            }
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            sizeChanger.IsVisible = false;
            btnEditCar.InputTransparent = false;
            btnNew.InputTransparent = false;
            btnInfo.InputTransparent = false;
            btnDelCar.InputTransparent = false;
            btnInfo.InputTransparent = false;
        }

        void btnEditCar_Clicked(object sender, EventArgs e)
        {
            if (lv.SelectedItem != null)
            {
                var car = (MyCar)lv.SelectedItem;

                var popup = new Syncfusion.XForms.PopupLayout.SfPopupLayout();
                var page = new SettingsGarageCarEditorPage(car, new GarageModel(null) { Popup = popup });
              

                popup.PopupView.ContentTemplate = new DataTemplate(() => page);
                popup.PopupView.AnimationDuration = 1;
                popup.PopupView.HeightRequest = Device.Idiom == TargetIdiom.Phone ? 500 : 500;
                popup.PopupView.WidthRequest = Device.Idiom == TargetIdiom.Phone ? (this.Width - 120) : (this.Width - 320);
                popup.PopupView.HorizontalOptions = LayoutOptions.Center;
                popup.PopupView.VerticalOptions = LayoutOptions.Center;
                popup.PopupView.ShowFooter = false;
                popup.PopupView.ShowHeader = false;
                popup.PopupView.ShowCloseButton = false;
                popup.PopupView.ShowHeader = false;
                popup.PopupView.IsFullScreen = false;
                popup.PopupView.HeaderTitle = Strings.Get("text_new_car");
                popup.PopupView.WidthRequest = Device.Idiom == TargetIdiom.Phone ? (this.Width - 120) : (this.Width - 320);

                popup.Show();
            }
        }

        async void btnChangeCar_Clicked(object sender, EventArgs e)
        {
            var ho = App.NorvirioPage;
            if (ho == null) { await Navigation.PopModalAsync(); return; } // the main menu holds no mode panels: back to it
            ho.InputTransparent = true;
            gridResolve.IsVisible = false;
            gridResolve.InputTransparent = true;

            
            var grid = (Grid)ho.Content;
            var gridd = (Grid)grid.Children[((MainConnecterModel)(BindingContext)).ModeSwitch == 0 ? 0 : (((MainConnecterModel)(BindingContext)).ModeSwitch < 55 ? 1 : (((MainConnecterModel)(BindingContext)).ModeSwitch == 99 ? 3 : 2))];
            gridd.IsVisible = true;
            gridd.InputTransparent = false;

            Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 1]);
            App.NorvirioPage.InputTransparent = false;
            gridResolve.IsVisible = false;
            if (((MainConnecterModel)(BindingContext)).ModeSwitch == 55)
            {
                if ((((MainConnecterModel)(BindingContext)).CurrentLogData != null) && ((((MainConnecterModel)(BindingContext)).CurrentLogData.Count >= 1)))
                {
                    ((MainConnecterModel)(BindingContext)).ShowLoggingData((((MainConnecterModel)(BindingContext)).LogCounter).ToString("000"));
                    if ((gridd.Children[16] as Grid).Children[0] as Syncfusion.SfChart.XForms.SfChart != null) ((gridd.Children[16] as Grid).Children[0] as Syncfusion.SfChart.XForms.SfChart).IsBusy = false;
                }
            }
            else if (((MainConnecterModel)(BindingContext)).ModeSwitch == 0)
            {
                ((MainConnecterModel)(BindingContext)).Refresh();
            }
            else if ((((MainConnecterModel)(BindingContext)).ModeSwitch == 99) || (((MainConnecterModel)(BindingContext)).ModeSwitch == 111))
            {
                if ((((MainConnecterModel)(BindingContext)).CurrentLogData != null) && ((((MainConnecterModel)(BindingContext)).CurrentLogData.Count >= 1)))
                {
                    ((MainConnecterModel)(BindingContext)).ShowLoggingData((((MainConnecterModel)(BindingContext)).LogCounter).ToString("000"));
                }
            }
        }

        private void Page_Disappearing(object sender, EventArgs e)
        {
            btnDelCar.InputTransparent = true;
            btnEditCar.InputTransparent = true;
            btnNew.InputTransparent = true;
            btnInfo.InputTransparent = true;
            
        }

        private void lv_ItemSelected(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
        }

        private void grid_Tapped(object sender, EventArgs e)
        {
            sizeChanger.IsVisible = true;
            Task.Delay(100).ContinueWith(z => { MainThread.BeginInvokeOnMainThread( () =>{ sizeChanger.IsVisible = false; }); });

        }

        private async void grid_DoubleTapped(object sender, EventArgs e)
        {
            var car = (MyCar)lv.SelectedItem;
            if (car != null)
            {
                bool answer = await DisplayAlert(Strings.Get("text_change_car"),
                        Strings.Get("alert_change_car_1"),
                        Strings.Get("button_yes"), Strings.Get("button_no"),
                        FlowDirection.LeftToRight);
                if (answer)
                {
                    if ((Data.Tracer.CurrentElm == 1) && (Data.Tracer.statwriting == true))
                    {
                        if (!Data.Tracer.SelectDevice(car.Id))
                        {
                            await DisplayAlert(Strings.Get("error"), Strings.Get("text_error_conn_proceed"), Strings.Get("button_ok"));
                            if (Data.Tracer.ConnectedDevice != null)  Data.Tracer.Print(Strings.Get("error_support_stop"));
                            Data.Tracer.ConnectedDevice = null;
                            Data.Tracer.DropConnection();
                            await DisplayAlert(Strings.Get("error"), Strings.Get("text_error_selectcar"), Strings.Get("button_ok"));
                        }
                        Data.Tracer.notify = true;
                        Data.Tracer.notify = false;
                    }
                }
            }
        }

        private void Lv_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {

        }
        private async void Lv_ItemDoubleTapped(object sender, Syncfusion.ListView.XForms.ItemDoubleTappedEventArgs e)
        {
            var car = (MyCar)lv.SelectedItem;
            if (car != null)
            {
                bool answer = await DisplayAlert(Strings.Get("text_change_car"),
                        Strings.Get("alert_change_car_1"),
                        Strings.Get("button_yes"), Strings.Get("button_no"),
                        FlowDirection.LeftToRight);
                if (answer)
                {
                    if ((Data.Tracer.CurrentElm == 1) && (Data.Tracer.statwriting == true))
                    {
                        if (!Data.Tracer.SelectDevice(car.Id))
                        {
                            await DisplayAlert(Strings.Get("error"), Strings.Get("text_error_conn_proceed"), Strings.Get("button_ok"));
                            if (Data.Tracer.ConnectedDevice!= null) Data.Tracer.Print(Strings.Get("error_support_stop"));
                            Data.Tracer.ConnectedDevice = null;
                            Data.Tracer.DropConnection();
                            await DisplayAlert(Strings.Get("error"),Strings.Get("text_error_selectcar"), Strings.Get("button_ok"));
                        }
                        Data.Tracer.notify = true;
                        Data.Tracer.notify = false;
                    }
                }
            }
        }
    }
}
