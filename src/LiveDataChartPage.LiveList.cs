using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ViewModels;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace CaltaZo
{
    // Compiled, so its XAML's handlers are wired also when the page is a board page (a subclass).
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class LiveDataChartPage
    {
        IOBD2InterfaceService _obd2;
        LanguageManager _lm = MainPageController.Instance.LanguageManager;
        Services.Settings.SettingsManager _sm;
        PageLogger _logger;
        PID[] _pids = new PID[0];
        PID[] _enabledPids = new PID[0];
        PID[] _selectedPids = new PID[0];
        PID[] _selectedPidsDidAction = new PID[0];
        LiveDataPIDModel _model1, _model2, _model3, _model4;
        System.Threading.Timer _timer;
        readonly List<string> _updateRequests = new List<string>();

        /// <summary>The PIDs of the four charts, by their SAE name (request row).</summary>
        protected string Data1, Data2, Data3, Data4;
        string SelectedCharts;
        int ShowCharts;
        /// <summary>Milliseconds between two reads of the chart's PID.</summary>
        int Delay = 500;

        NavigationPage NavigationPage => Parent as NavigationPage;

        /// <summary>The values read, one point each, with the time they came.</summary>
        readonly ObservableCollection<LiveDataChartPoint> _points = new ObservableCollection<LiveDataChartPoint>();

        /// <summary>
        /// Reads the first chart's PID (SetTimer) and plots each value it gets: every series of the charts,
        /// also those the chart buttons make anew, draws the page's points.
        /// </summary>
        protected void StartChart()
        {
            foreach (var chart in new[] { chartData1, chartData2, chartData3, chartData4 })
            {
                foreach (var s in chart.Series) s.ItemsSource = _points;
                chart.Series.CollectionChanged += (sender, e) =>
                {
                    if (e.NewItems != null) foreach (ChartSeries s in e.NewItems) s.ItemsSource = _points;
                };
            }
            if (_model1 == null)
            {
                SetTimer();
                if (_model1 != null) _model1.PidChanged += Plot;
            }
            else _timer?.Change(0, Delay);
        }

        /// <summary>The page reads one PID (Data1): each chart the page shows (Show2Charts and the rest) plots its values.</summary>
        void Plot(IPID pid, LiveDataPIDModel model)
        {
            var point = new LiveDataChartPoint { Time = DateTime.Now.ToString("HH:mm:ss.f"), Data1 = model.Value, Data2 = model.Value, Data3 = model.Value, Data4 = model.Value };
            Device.BeginInvokeOnMainThread(() =>
            {
                _points.Add(point);
                foreach (var label in new[] { lblData1Value, lblData2Value, lblData3Value, lblData4Value })
                    label.Text = model.DisplayValue + " " + model.Unit;
            });
        }
    }

    /// <summary>One point of the live charts: when it was read and the value of each chart's PID.</summary>
    public partial class LiveDataChartPoint
    {
        public string Time { get; set; }
        public double Data1 { get; set; }
        public double Data2 { get; set; }
        public double Data3 { get; set; }
        public double Data4 { get; set; }
    }
}
