using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using CaltaZo;
using CaltaZo.DataRecorder;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class TripMapTests : IDisposable
    {
        readonly AppFixture app;
        public TripMapTests(AppFixture app) => this.app = app.Home();

        // The saved trip of the page tests goes again.
        public void Dispose()
        {
            var dir = Path.Combine(DataRecorderContainer.DriveCyclesDirectory, SavedTrip);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        const string SavedTrip = "2021-03-04_10-00-00";
        static Page Top => Application.Current.MainPage.Navigation.NavigationStack[^1];

        // A trip recorded from the main menu (Records -> record data on -> wait) along a track of six positions.
        void RecordTrip()
        {
            var track = Path.Combine(Path.GetTempPath(), "map2-track.csv");
            File.WriteAllLines(track, new[] { "52.52,13.405,0", "52.5201,13.4052,10", "52.5203,13.4055,20", "52.5206,13.406,30", "52.521,13.4066,40", "52.5215,13.4073,50" });
            Environment.SetEnvironmentVariable("APP_TRACK", track);
            try
            {
                Assert.Equal(OBDDataReaderStatus.Connected, Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter).Result);
                app.Run("wait 1", "back", "back", "back", "wait 1");
                var shown = app.Run("tap Records", "tap Settings_Control_DataRecording_Content", "show");
                var recordData = Regex.Match(shown, "(\\d+) Switch \"off\"").Groups[1].Value;
                try { app.Run("toggle " + recordData, "tap OK", "wait 5", "back"); }
                finally { SharedSettings.Current.RecordData = false; }
            }
            finally { Environment.SetEnvironmentVariable("APP_TRACK", null); }
        }

        // Bought as a user buys it: the store (its stand-in) has the purchase, the purchase page's Buy takes it.
        void Buy()
        {
            Billing.Store.SetPurchased("premium");
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(new InAppPurchasePage()));
            app.Run("wait 1");
            var page = Top;
            HostPlatform.Run(() => page.Layout(new Rectangle(0, 0, 360, 720)));
            app.Run("tap purchaseButton", "tap Buy", "wait 1", "back");
            Assert.True(App.IsPaid);
        }

        [Fact]
        public void PaidUserOpensTheRecordedTripOnTheMapWithItsCharts()
        {
            RecordTrip();
            try
            {
                // Free: the record opens on the simple map.
                var shown = app.Run("tap Records", "tap 2", "answer records_MapWithChart", "wait 1", "show", "back", "back");
                Assert.Contains("PAGE MapForOneRecord", shown);

                Buy();
                shown = app.Run("tap Records", "tap 2", "answer records_MapWithChart", "wait 1", "show");
                Assert.Contains("PAGE MapWithMultiChartV2", shown);
                // A chart per recorded series, speed first (the trip's values).
                var series = Regex.Matches(shown, "Series \"FastLineSeries\" points=(\\d+)").Select(m => int.Parse(m.Groups[1].Value)).ToList();
                Assert.True(series.Count >= 5 && series[0] > 1, shown);
                // The route: the recorded positions as a line, with the start and finish pins.
                var c = DataRecorderLibrary.currentDataRecorderContainer;
                var map = Top.FindByName<Map>("map");
                var line = map.MapElements.OfType<Polyline>().First();
                Assert.Equal(c.points.Select(p => p.ToPosition()), line.Geopath);
                Assert.Contains(map.Pins, p => p.Label == "StartPositionName" && p.Position == c.points[0].ToPosition());
                Assert.Contains(map.Pins, p => p.Label == "FinishPositionName" && p.Position == c.points[^1].ToPosition());

                // Paid stepping moves the marker and the time along the trip.
                shown = app.Run("tap Next", "tap Next", "show");
                Assert.Matches("Entry entryTime \"[1-9]", shown);
                Assert.Equal(c.points[2].ToPosition(), map.Pins.Single(p => p.Label == "CurrentPosition").Position);
                app.Run("back", "back");
            }
            finally { App.HUD = false; }
        }

        // A saved trip of five positions with speed and fuel rate, opened as the records page opens it, on the paid map page.
        MapWithMultiChartV2 OpenSavedTrip()
        {
            var name = SavedTrip;
            var dir = Path.Combine(DataRecorderContainer.DriveCyclesDirectory, name);
            Directory.CreateDirectory(dir);
            var t0 = new DateTime(2021, 3, 4, 10, 0, 0);
            var rows = Enumerable.Range(0, 5).Select(i => new RecordedDataRow { Time = t0.AddSeconds(i), Latitude = 52.52 + i * 0.001, Longitude = 13.4,
                Values = { [DataRecorderContainer.SpeedIndex] = i * 10, [DataRecorderContainer.FuelRateIndex] = 2 } }).ToList();
            File.WriteAllText(Path.Combine(dir, "record.json"), Newtonsoft.Json.JsonConvert.SerializeObject(new DataRecorderContainer { RecordedDataRows = rows }));
            var c = DataRecorderLibrary.Open(name);
            MapWithMultiChartV2 page = null;
            app.Run("wait 2"); // the app has started (its main page is up)
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(page = new MapWithMultiChartV2(c, c.points)));
            app.Run("wait 1");
            return page;
        }

        [Fact]
        public void FreeVersionLeavesPlayStepAndScrubInert()
        {
            Assert.False(App.IsPaid);
            var page = OpenSavedTrip();
            var shown = app.Run("tap Next", "tap Next", "tap Prev", "tap Play", "show");
            HostPlatform.Run(() => page.FindByName<Syncfusion.SfRangeSlider.XForms.SfRangeSlider>("trackSlider").Value = 3);
            shown += app.Run("show", "back");
            Assert.Contains("PAGE MapWithMultiChartV2", shown);
            Assert.Matches("Entry entryTime \"\"", shown);         // no step moved the time
            Assert.DoesNotContain("Button \"Pause\"", shown);       // play changed nothing
            Assert.DoesNotContain(page.FindByName<Map>("map").Pins, p => p.Label == "CurrentPosition");
            Assert.Equal("MapColoredLine.png", ((FileImageSource)page.FindByName<Button>("zoomModeButton").Image).File);
        }

        [Fact]
        public void RouteGoesOnAfterAGapInTheRecordedData()
        {
            var page = OpenSavedTrip();
            var map = page.FindByName<Map>("map");
            HostPlatform.Run(() => map.MapElements.Clear());
            // Positions without data, then with, then without and with again: the route is split at each change and drawn to its end.
            var pts = new[] { false, false, true, true, false, true }.Select((data, i) => new PointWithTime { latitude = 50 + i, longitude = 10,
                row = new RecordedDataRow { Values = data ? new Dictionary<int, double> { [0] = 1 } : new Dictionary<int, double>() } }).ToList();
            var draw = typeof(MapWithMultiChartV2).GetMethod("DrawPointsAsPolylines", BindingFlags.NonPublic | BindingFlags.Instance);
            HostPlatform.Run(() => draw.Invoke(page, new object[] { pts, Color.Red, 1.0 }));
            var lines = map.MapElements.OfType<Polyline>().Select(l => l.Geopath.Select(p => p.Latitude).ToArray()).ToList();
            app.Run("back");
            Assert.Equal(new[] { new double[] { 50, 51 }, new double[] { 52, 53 }, new double[] { 54 }, new double[] { 55 } }, lines);
        }

        [Fact]
        public void ThemePickKeepsTheBackgroundOfTheCurrentTheme()
        {
            var before = DataRecorderLibrary.currentTheme;
            var other = DataRecorderLibrary.themeManager.Themes.First(t => t.background != before.background);
            OpenSavedTrip();
            var shown = app.Run("tap Expand", "wait 1", $"pick accentPicker {other.name}", "wait 1", "show");
            var refused = Regex.IsMatch(shown, "ALERT Error2: ThemeLoadError");
            var kept = DataRecorderLibrary.currentTheme;
            app.Run("answer OK", "wait 1", "back");
            Assert.True(refused, shown);
            Assert.Same(before, kept);
            // The picker went back to the current theme, which it keeps and saves.
            Assert.Equal(DataRecorderLibrary.themeManager.Themes.IndexOf(before), Xamarin.Essentials.Preferences.Get("map_theme", -1));
        }
    }
}
