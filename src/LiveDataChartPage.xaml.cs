using CaltaZo.Services.Settings;
using CaltaZo.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syncfusion.SfChart.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2;
using CaltaZo.Pages;

namespace CaltaZo
{
    public partial class LiveDataChartPage : ContentPage
    {
        public LiveDataChartPage()
        {
            InitializeComponent();

            _obd2 = DependencyService.Get<IOBD2InterfaceService>();
            Title = _lm.Language == "en" ? "Live data charts" : "Графики в реальном времени";

            lblData1Caption.Text = "Data";
            lblData1Value.Text = "0";

            chartData1.Series.Add(new LineSeries()
            {
                XBindingPath = "Time",
                YBindingPath = "Data1",
                EnableAnimation = true,
                AnimationDuration = 500,
                Label = "Data",
                ColorModel = { Palette = ChartColorPalette.Natural },
                EnableTooltip = true,
                DataMarker = new ChartDataMarker() { ShowMarker = false },
                XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false}
            });

            chartData1.PrimaryAxis = new CategoryAxis()
            {
                LabelRotationAngle = 315,
                ShowMajorGridLines = false,
                ShowMinorGridLines = false,
                LabelExtent = 70,
                LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                ArrangeByIndex = true,
                Interval = 0.1
                
            };

            chartData1.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

            chartData2.Series.Add(new LineSeries()
            {
                XBindingPath = "Time",
                YBindingPath = "Data2",
                EnableAnimation = true,
                AnimationDuration = 500,
                Label = "Data",
                ColorModel = { Palette = ChartColorPalette.Natural },
                EnableTooltip = true,
                DataMarker = new ChartDataMarker() { ShowMarker = false },
                XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
            });

            chartData2.PrimaryAxis = new CategoryAxis()
            {
                LabelRotationAngle = 315,
                ShowMajorGridLines = false,
                ShowMinorGridLines = false,
                LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                ArrangeByIndex = true,
                Interval = 0.1
            };

            chartData2.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

            chartData3.Series.Add(new LineSeries()
            {
                XBindingPath = "Time",
                YBindingPath = "Data3",
                EnableAnimation = true,
                AnimationDuration = 500,
                Label = "Data",
                ColorModel = { Palette = ChartColorPalette.Natural },
                EnableTooltip = true,
                DataMarker = new ChartDataMarker() { ShowMarker = false },
                XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
            });

            chartData3.PrimaryAxis = new CategoryAxis()
            {
                LabelRotationAngle = 315,
                ShowMajorGridLines = false,
                ShowMinorGridLines = false,
                LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                ArrangeByIndex = true,
                Interval = 0.1
            };

            chartData3.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

            chartData4.Series.Add(new LineSeries()
            {
                XBindingPath = "Time",
                YBindingPath = "Data4",
                EnableAnimation = true,
                AnimationDuration = 500,
                Label = "Data",
                ColorModel = { Palette = ChartColorPalette.Natural },
                EnableTooltip = true,
                DataMarker = new ChartDataMarker() { ShowMarker = false },
                XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
            });

            chartData4.PrimaryAxis = new CategoryAxis()
            {
                LabelRotationAngle = 315,
                ShowMajorGridLines = false,
                ShowMinorGridLines = false,
                LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                ArrangeByIndex = true,
                Interval = 0.1
            };

            chartData4.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };
        }

        private void RealignAndroidButtons()
        {
#if __IOS__
#else
            btnPause.TranslationY = btnPause.TranslationY - 1;
            btnShow1.TranslationY = btnShow1.TranslationY - 1;
            btnShow2.TranslationY = btnShow2.TranslationY - 1;
            btnShow3.TranslationY = btnShow3.TranslationY - 1;
            btnShow4.TranslationY = btnShow4.TranslationY - 1;
            btnPlay.TranslationY = btnPlay.TranslationY - 1;
#endif
        }

        private void Handle_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btnPause_Clicked(object sender, EventArgs e)
        {
            if (_controller != null) Pause();
            else Play();
        }

        private void Pause()
        {
            if (_controller != null)
            {
                _controller.Disconnect();
                _controller = null;
                _obd2.IntrantField.IsConnected = false;
                _obd2.FreezeRequestFailed();

                btnPause.BackgroundColor = Color.LightGreen;
                btnPause.Text = "▶ Play";
                RealignAndroidButtons();
            }
        }

        private void Play()
        {
            if (_controller == null)
            {
                _obd2.IntrantField.IsConnected = true;
                NavigationPage np = (NavigationPage)Application.Current.MainPage;
                _controller = np.CurrentPage.FindByName<ConnectController>("_controller");

                btnPause.BackgroundColor = Color.LightSalmon;
                btnPause.Text = "⌛ Pause";
                RealignAndroidButtons();
            }
        }

        private void btnPlay_Clicked(object sender, EventArgs e)
        {
            Play();
        }

        private void btnInfo_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new InfoPage("live_charts_intro"));
        }

        private void UpdateRequestsDelegate(List<OBDRequest> requests)
        {
            var SelectedNew = ((MainPageController)Application.Current.MainPage).AllRequests.GetSelectedRequestsList();

            var intersection = Utils.PidsIntersection(_selectedPids, SelectedNew);

            var fromActive = new OBDRequestRepository(intersection.ToArray());
            fromActive.AddRequests(intersection.ToArray());

            var activeNew = (from row in fromActive
                             where row.Command.HeaderRow.ToUpper().Contains("01") || row.HeaderRow.ToUpper().Contains("21")
                             select row).ToArray();

            var fromActiveNewArray = activeNew;

            var fromSelected21 = new OBDRequestRepository(fromActiveNewArray);
            fromSelected21.AddRequests(fromActiveNewArray);

            var activeNew21 = (
                from row in fromSelected21
                where row.Command.HeaderRow.ToUpper().Contains("21")
                select row).ToArray();

            var fromActiveNew21Array = activeNew21;
            var fromActiveNew21 = new OBDRequestRepository(fromActiveNew21Array);

            fromActiveNew21.AddRequests(fromActiveNew21Array);

            var newActive = new OBDRequestRepository(fromSelected21.GetAllRequests());

            _enabledPids = fromActive
                .Concat(fromActiveNew21)
                .Concat(newActive)
                .Distinct().ToArray();

            var allSelected = new OBDRequestRepository(activeNew.Concat(fromActiveNew21Array))
                .GetAllRequests()
                .ToArray();

            _selectedPids = allSelected.Distinct().ToArray();
            _selectedPidsDidAction = _selectedPids;
        }

        private void Init()
        {
            CreateModels();

            this.NavigationPage.HideTabBarAndBottomNavigation(true);
        }

        private void Page_Appearing(object sender, EventArgs e)
        {
            this._lm = ((MainPageController)Application.Current.MainPage).LanguageManager;
            _liveLoopActive = true;

            this.NavigationPage.HideTabBarAndBottomNavigation(true);
            NavigationPage np = (NavigationPage)Application.Current.MainPage;
            _controller = np.CurrentPage.FindByName<ConnectController>("_controller");
            _sm = ((MainPageController)Application.Current.MainPage).SettingsManager;
            _logger = ((MainPageController)Application.Current.MainPage).LoggerRepository.AddReturn(@"Pages\LiveDataChartsPage.xaml");

            _pids = ((MainPageController)Application.Current.MainPage).AllRequests.GetSelectedLiveDataRequests();
            _enabledPids = ((MainPageController)Application.Current.MainPage).AllRequests.GetSelectedLiveDataRequests();

            SelectedCharts = App.selectedCharts;

            this.NavigationPage.HideTabBarAndBottomNavigation(true);

            if (SelectedCharts == "1")
            {
                gridData1.IsVisible = true;
                gridData2.IsVisible = false;
                gridData3.IsVisible = false;
                gridData4.IsVisible = false;
                ShowOneChart();
                return;
            }
            if (SelectedCharts == "2")
            {
                gridData1.IsVisible = true;
                gridData2.IsVisible = true;
                gridData3.IsVisible = false;
                gridData4.IsVisible = false;
                Show2Charts();
                return;
            }
            if (SelectedCharts == "3")
            {
                gridData1.IsVisible = true;
                gridData2.IsVisible = true;
                gridData3.IsVisible = true;
                gridData4.IsVisible = false;
                Show3Charts();
                return;
            }
            if (SelectedCharts == "4")
            {
                gridData1.IsVisible = true;
                gridData2.IsVisible = true;
                gridData3.IsVisible = true;
                gridData4.IsVisible = true;
                Show4Charts();
                return;
            }
        }

        

        private void btnBack_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync(true);
        }

        private void Page_Disappearing(object sender, EventArgs e)
        {
            _liveLoopActive = false;
            if (_timer != null) _timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            _obd2.ResetControllerLiveDataPage();
        }

        private void CreateModels()
        {
            var mytimer = new System.Threading.Timer(async (e2) =>
            {
                PID pid1 = (PID)_pids.FirstOrDefault(t => t.SAEId == Data1);
                PID pid2 = (PID)_pids.FirstOrDefault(t => t.SAEId == Data2);
                PID pid3 = (PID)_pids.FirstOrDefault(t => t.SAEId == Data3);
                PID pid4 = (PID)_pids.FirstOrDefault(t => t.SAEId == Data4);

                _model1 = new LiveDataPIDModel(pid1, _logger, _sm);
                _model2 = new LiveDataPIDModel(pid2, _logger, _sm);
                _model3 = new LiveDataPIDModel(pid3, _logger, _sm);
                _model4 = new LiveDataPIDModel(pid4, _logger, _sm);

                _model1.PidChanged += Model_PidChanged;
                _model2.PidChanged += Model_PidChanged;
                _model3.PidChanged += Model_PidChanged;
                _model4.PidChanged += Model_PidChanged;


                while (true)
                {
                    List<OBDRequest> requests = new List<OBDRequest>();

                    if (_enabledPids.Count() > 0)
                    {
                        requests.Add((OBDRequest)_enabledPids.FirstOrDefault(t => t.SAEId.ToLower() == _model1.Pid.SAEId.ToLower()));
                        requests.Add((OBDRequest)_enabledPids.FirstOrDefault(t => t.SAEId.ToLower() == _model2.Pid.SAEId.ToLower()));
                        requests.Add((OBDRequest)_enabledPids.FirstOrDefault(t => t.SAEId.ToLower() == _model3.Pid.SAEId.ToLower()));
                        requests.Add((OBDRequest)_enabledPids.FirstOrDefault(t => t.SAEId.ToLower() == _model4.Pid.SAEId.ToLower()));
                    }

                    foreach (string str in _updateRequests)
                    {
                        if (str.ToUpper().StartsWith("22"))
                        {
                            requests.Add((OBDRequest)_pids.FirstOrDefault(t => t.SAEId.ToLower() == str.ToLower()));
                        }
                    }

                    var controller = _controller;
                    if (_liveLoopActive && controller != null)
                        await controller.UpdateRequestsAsync(requests);

                    await Task.Delay(100);
                }

            }, null, 1000, System.Threading.Timeout.Infinite);
        }

        private void Model_PidChanged(IPID NewPID, LiveDataPIDModel Model)
        {
            try
            {
                if (Model == _model1)
                {
                    lblData1Caption.Text = NewPID.Description;
                }
                if (Model == _model2)
                {
                    lblData2Caption.Text = NewPID.Description;
                }
                if (Model == _model3)
                {
                    lblData3Caption.Text = NewPID.Description;
                }
                if (Model == _model4)
                {
                    lblData4Caption.Text = NewPID.Description;
                }
            }
            catch (Exception e)
            {

            }
        }

        RequestCommand requestCommand;

        private volatile bool _liveLoopActive;

        private async void SetTimer()
        {
            try
            {
                _updateRequests.Add(Data1);
                _updateRequests.Add(Data2);
                _updateRequests.Add(Data3);
                _updateRequests.Add(Data4);

                if (_controller != null)
                {

                    requestCommand = new RequestCommand("ATL1\rATE1", "", Utils.BytesToString, null);
                    _controller.AddRequest(new OBDRequest(requestCommand)
                    {
                        ExpectedResponseHeader = "OK"
                    });

                    requestCommand = new RequestCommand("ATE0", "", Utils.BytesToString, null);

                    _controller.AddRequest(new OBDRequest(
                        requestCommand,
                        true)
                    {
                        ExpectedResponseHeader = "OK"
                    });
                }

                _pids = ((MainPageController)Application.Current.MainPage).AllRequests.GetSelectedLiveDataRequests();

                if (_model1 == null && _model2 == null && _model3 == null)
                {
                    PID pid1 = (PID)_pids.FirstOrDefault(t => t.SAEId == Data1);

                    _model1 = new LiveDataPIDModel(pid1, ((MainPageController)Application.Current.MainPage).LoggerRepository.AddReturn(@"Pages\LiveDataChartsPage.xaml"), ((MainPageController)Application.Current.MainPage).SettingsManager);
                    _model1.PidChanged += Model_PidChanged;
                }

                if (_timer == null)
                {
                    _timer = new System.Threading.Timer(async (e2) =>
                    {
                        await Task.Run(async () =>
                        {
                            if (ModelRepository.UpdateIsActive == false && _controller != null)
                            {
                                var requestCommand = new RequestCommand(_model1.Pid.HeaderRow, "", Utils.BytesToString, null);

                                await _controller.UpdateRequestAsync(requestCommand);
                            }
                        });
                    }, null, 0, Delay);
                }
            }
            catch (Exception e)
            {

            }
        }


        private void ShowOneChart()
        {
            try
            {
                chartData1.Series.Clear();

                chartData1.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data1",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData1.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData1.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };
                gridData1.IsVisible = true;

                gridData2.IsVisible = false;
                gridData3.IsVisible = false;
                gridData4.IsVisible = false;

                ShowCharts = 1;

            }
            catch (Exception e)
            {

            }
        }

        private void Show2Charts()
        {
            try
            {
                chartData1.Series.Clear();

                chartData1.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data1",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData1.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData1.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                chartData2.Series.Clear();

                chartData2.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data2",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData2.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData2.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                gridData1.IsVisible = true;
                gridData2.IsVisible = true;
                gridData3.IsVisible = false;
                gridData4.IsVisible = false;

                ShowCharts = 2;

                AskForPurchase();
            }
            catch (Exception e)
            {

            }
        }

        private async void AskForPurchase()
        {
            bool isPurchased = Preferences.Get("IsProPurchased230", false);

            if (!isPurchased)
            {
                bool needgo = await DisplayAlert(
                    _lm.Language == "en" ? "Attention" : "Внимание",
                    _lm.Language == "en" ? "Selecting more than 2 parameters to display on the chart is available only for the paid version. Would you like to go to the purchase page and buy the paid version now?" : "Выбор более 2-х параметров для отображения на диаграмме доступен только для платной версии. Хотите перейти на страницу покупки и приобрести платную версию прямо сейчас?",
                    _lm.Language == "en" ? "Yes" : "Да",
                    _lm.Language == "en" ? "No" : "Нет");

                if (needgo)
                {
                    await Navigation.PushAsync(new BuyProPage());
                }
            }
        }

        private void Show3Charts()
        {
            try
            {
                chartData1.Series.Clear();

                chartData1.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data1",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData1.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData1.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                chartData2.Series.Clear();

                chartData2.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data2",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData2.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData2.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                chartData3.Series.Clear();

                chartData3.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data3",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData3.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData3.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                gridData1.IsVisible = true;
                gridData2.IsVisible = true;
                gridData3.IsVisible = true;
                gridData4.IsVisible = false;

                ShowCharts = 3;

                AskForPurchase();
            }
            catch (Exception e)
            {

            }
        }
        private void Show4Charts()
        {
            try
            {
                chartData1.Series.Clear();

                chartData1.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data1",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData1.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData1.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                chartData2.Series.Clear();

                chartData2.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data2",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData2.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData2.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                chartData3.Series.Clear();

                chartData3.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data3",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData3.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData3.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                chartData4.Series.Clear();

                chartData4.Series.Add(new LineSeries()
                {
                    XBindingPath = "Time",
                    YBindingPath = "Data4",
                    EnableAnimation = true,
                    AnimationDuration = 500,
                    Label = "Data",
                    ColorModel = { Palette = ChartColorPalette.Natural },
                    EnableTooltip = true,
                    DataMarker = new ChartDataMarker() { ShowMarker = false },
                    XAxis = new CategoryAxis() { LabelRotationAngle = 315, LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks, ShowMajorGridLines = false, ShowMinorGridLines = false, Interval = 0.1 },
                    YAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false }
                });

                chartData4.PrimaryAxis = new CategoryAxis()
                {
                    LabelRotationAngle = 315,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false,
                    LabelExtent = 70,
                    LabelPlacement = Syncfusion.SfChart.XForms.LabelPlacement.BetweenTicks,
                    ArrangeByIndex = true,
                    Interval = 0.1
                };

                chartData4.SecondaryAxis = new NumericalAxis() { Interval = 10, ShowMinorGridLines = false };

                gridData1.IsVisible = true;
                gridData2.IsVisible = true;
                gridData3.IsVisible = true;
                gridData4.IsVisible = true;

                ShowCharts = 4;

                AskForPurchase();
            }
            catch (Exception e)
            {

            }
        }

        private void btnShow1_Clicked(object sender, EventArgs e)
        {
            ShowOneChart();
        }

        private void btnShow2_Clicked(object sender, EventArgs e)
        {
            Show2Charts();
        }

        private void btnShow3_Clicked(object sender, EventArgs e)
        {
            Show3Charts();
        }

        private void btnShow4_Clicked(object sender, EventArgs e)
        {
            Show4Charts();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (width <= 0 || height <= 0)
                return;

            if (double.IsNaN(grid.WidthRequest) || width != grid.WidthRequest ||
                double.IsNaN(grid.HeightRequest) || height != grid.HeightRequest)
            {

                // keep an internal record of height and width
                grid.WidthRequest = width;
                grid.HeightRequest = height;

                if (height > width)
                {
                    Grid.SetColumn(gridData1, 0);
                    Grid.SetColumn(gridData2, 0);
                    Grid.SetColumn(gridData3, 0);
                    Grid.SetColumn(gridData4, 0);

                    Grid.SetRow(gridData1, 0);
                    Grid.SetRow(gridData2, 1);
                    Grid.SetRow(gridData3, 2);
                    Grid.SetRow(gridData4, 3);

                    Grid.SetRowSpan(gridData1, 1);
                    Grid.SetRowSpan(gridData2, 1);
                    Grid.SetRowSpan(gridData3, 1);
                    Grid.SetRowSpan(gridData4, 1);

                    Grid.SetColumnSpan(gridData1, 1);
                    Grid.SetColumnSpan(gridData2, 1);
                    Grid.SetColumnSpan(gridData3, 1);
                    Grid.SetColumnSpan(gridData4, 1);

                    Grid.SetRow(menuButtons, 4);

                    Grid.SetRow(grid, 0);
                    Grid.SetRowSpan(grid, 5);

                    Grid.SetColumn(grid, 0);
                    Grid.SetColumnSpan(grid, 1);
                }
                else
                {
                    Grid.SetColumn(gridData1, 0);
                    Grid.SetColumn(gridData2, 1);
                    Grid.SetColumn(gridData3, 0);
                    Grid.SetColumn(gridData4, 1);

                    Grid.SetRow(gridData1, 0);
                    Grid.SetRow(gridData2, 0);
                    Grid.SetRow(gridData3, 1);
                    Grid.SetRow(gridData4, 1);

                    Grid.SetRowSpan(gridData1, 1);
                    Grid.SetRowSpan(gridData2, 1);
                    Grid.SetRowSpan(gridData3, 1);
                    Grid.SetRowSpan(gridData4, 1);

                    Grid.SetColumnSpan(gridData1, 1);
                    Grid.SetColumnSpan(gridData2, 1);
                    Grid.SetColumnSpan(gridData3, 1);
                    Grid.SetColumnSpan(gridData4, 1);

                    Grid.SetRow(menuButtons, 2);

                    Grid.SetRow(grid, 0);
                    Grid.SetRowSpan(grid, 3);

                    Grid.SetColumn(grid, 0);
                    Grid.SetColumnSpan(grid, 2);
                }
            }
        }
    }
}
