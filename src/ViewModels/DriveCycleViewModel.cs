using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using CaltaZo.DataRecorder;
using CaltaZo.Pages;
using Xamarin.Forms;

namespace CaltaZo.ViewModels
{
    /// <summary>The recorded drive cycles (one folder a trip) and the fuel they used in a chosen period.</summary>
    public partial class DriveCycleViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public IDataRecordContainer Recorder { get; }

        public DriveCycleViewModel(IDataRecordContainer recorder) => Recorder = recorder;

        /// <summary>The names of the recorded cycles, newest first.</summary>
        public static List<string> UpdateDriveCyclesSource()
        {
            var dir = DataRecorderContainer.DriveCyclesDirectory;
            return Directory.Exists(dir) ? Directory.GetDirectories(dir).Select(Path.GetFileName).OrderByDescending(n => n).ToList() : new List<string>();
        }

        /// <summary>The drive cycles list as the main menu opens it: a tapped cycle opens where the user picks; the toolbar opens the recorder's settings.</summary>
        public static Page CreateListPage()
        {
            var model = new DriveCycleViewModel(DataRecorderContainer.Current);
            var page = new DriveCyclesListPage(model);
            page.OnSelected = cycle => model.OpenCycle(page, cycle);
            page.ToolbarItems.Add(new ToolbarItem(CaltaZo.Resources.ResourceManager.GetString("Settings_Control_DataRecording_Content"), null,
                () => page.Navigation.PushModalAsync(new DataRecorderSettingsPage { BindingContext = new DataRecorderViewModel(DataRecorderContainer.Current) })));
            return page;
        }

        /// <summary>Opens a recorded cycle on its map, its chart, its trouble codes or its speed test passes.</summary>
        public async void OpenCycle(Page page, string cycle)
        {
            var c = DataRecorderLibrary.Open(cycle);
            string map = CaltaZo.Resources.ResourceManager.GetString("records_MapWithChart"), chart = "Chart", dtc = "DTC", speed = "SpeedTest";
            // The map is offered when the trip has positions.
            var choice = await page.DisplayActionSheet(cycle, "Cancel", null, (c.points.Count > 0 ? new[] { map } : new string[0]).Concat(new[] { chart, dtc, speed }).ToArray());
            // The paid version opens the richer map with its charts; the free version the simple one.
            if (choice == map) await page.Navigation.PushAsync(App.IsPaid ? new MapWithMultiChartV2(c, c.points) : (Page)new MapForOneRecord(c, c.points));
            else if (choice == chart) await page.Navigation.PushAsync(new DataRecorderSingleChartViewerPage(c));
            else if (choice == dtc)
                await page.Navigation.PushAsync(new DataRecorderDTCPage(cycle, c.RecordedDataRows.Where(r => r.DTCs != null).SelectMany(r => r.DTCs).Distinct()
                    .Select(code => new DTC.DTCItemV2(code, "", DTC.DescriptionLoader.GetDescription(code), "")).ToList()));
            else if (choice == speed) await page.Navigation.PushAsync(new DataRecorderSpeedTestPage(c));
        }

        public void RemoveDirectory(string cycle) => Directory.Delete(Path.Combine(DataRecorderContainer.DriveCyclesDirectory, cycle), true);

        DateTime start = DateTime.Today.AddMonths(-1), end = DateTime.Today;
        public DateTime FuelStartDatePeriod { get => start; set { start = value; Update(); } }
        public DateTime FuelEndDatePeriod { get => end; set { end = value; Update(); } }

        /// <summary>Fuel used (L), distance (km) and cost of the cycles that started in the period, both days included.</summary>
        public double FuelUsed { get; private set; }
        public double Distance { get; private set; }
        public decimal FuelCost { get; private set; }
        public string FuelUsedText => $"{FuelUsed:0.000} L / {Distance:0.0} km";
        public string FuelCostText => $"{FuelCost:0.00} {FuelCalibration.Currency}";

        public void Update()
        {
            FuelUsed = Distance = 0;
            foreach (var name in UpdateDriveCyclesSource())
            {
                var c = DataRecorderContainer.Load(name);
                if (c == null || c.RecordedDataRows.Count == 0) continue;
                var day = c.RecordedDataRows[0].Time.Date;
                if (day < start.Date || day > end.Date) continue;
                DataRecorderContainer.TripTotals(c.RecordedDataRows, out var km, out var litres);
                FuelUsed += litres;
                Distance += km;
            }
            FuelCost = (decimal)FuelUsed * FuelCalibration.FuelPrice;
            foreach (var p in new[] { nameof(FuelStartDatePeriod), nameof(FuelEndDatePeriod), nameof(FuelUsedText), nameof(FuelCostText) })
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p));
        }
    }
}
