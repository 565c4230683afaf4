/*
 * Covers speed tests, trip recording, trip deletion, fuel statistics and fuel calibration. Some
 * tests use scripted UI runs and others call the models directly. The UI tests first connect the
 * reader over WiFi and return to the main menu, and the recording test supplies a track file
 * through APP_TRACK. Because the collection shares one app state, tests that add speed tracks,
 * trip folders or settings remove or reset them in finally. The direct tests feed samples at fixed
 * times, so the interval times, distances and litres they derive can be checked exactly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using CaltaZo;
using CaltaZo.DataRecorder;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using CaltaZo.ViewModels;
using NRace;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class SpeedTestAndTripTests
    {
        readonly AppFixture app;
        public SpeedTestAndTripTests(AppFixture app) => this.app = app.Home();

        // Just connected to the adapter stand-in (the main menu opens the car's jobs then), on the main menu.
        string ConnectedMainMenu()
        {
            Assert.Equal(OBDDataReaderStatus.Connected, Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter).Result);
            // The three backs leave the pages that opened after connecting, so the final show
            // captures the main menu.
            return app.Run("wait 1", "back", "back", "back", "wait 1", "show");
        }

        [Fact]
        public void SpeedTestMeasuresAnIntervalWhileTheCarDrives()
        {
            // As the main menu opens it (its button is on only while no other page is reading data).
            ConnectedMainMenu();
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(new SpeedTestPage()));
            // The adder opens again after its own Back; a rising range by time, a falling one by distance.
            var shown = app.Run("wait 1", "tap Add", "tap Back", "tap Add", "type entryFrom 0", "type entryTo 60", "tap Add",
                "tap Add", "pick comboTest Distance", "type entryFrom 100", "type entryTo 30", "tap Add", "wait 50", "show");
            try
            {
                var m = Regex.Match(shown, @"0-60 km/h: ([\d.]+) s");
                Assert.True(m.Success, shown);
                // The invariant culture makes the decimal point parse the same way on any machine
                // locale.
                var s = double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
                Assert.InRange(s, 6.5, 8.5); // 60 km/h at 8 km/h a second
                m = Regex.Match(shown, @"100-30 km/h: (\d+) m");
                Assert.True(m.Success, shown);
                Assert.InRange(int.Parse(m.Groups[1].Value), 140, 175); // 100 to 30 km/h braking 8 km/h a second: 158 m
            }
            finally
            {
                // ToList takes a snapshot of the matches, so the removal loop does not change the
                // collection it is walking.
                foreach (var t in DataStore.settings.speedTestTracks.Where(t => t.Name == "0-60 km/h" || t.Name == "100-30 km/h").ToList())
                    DataStore.settings.speedTestTracks.Remove(t);
                app.Run("back");
            }
        }

        [Fact]
        public void RecordedTripOpensOnItsChartAndItsTroubleCodes()
        {
            var track = Path.Combine(Path.GetTempPath(), "g-track.csv");
            File.WriteAllLines(track, new[] { "52.52,13.405,0", "52.5201,13.4052,10", "52.5203,13.4055,20", "52.5206,13.406,30", "52.521,13.4066,40", "52.5215,13.4073,50" });
            Environment.SetEnvironmentVariable("APP_TRACK", track);
            // The variable is cleared in finally, so later tests record without this track.
            try { Recording(); } finally { Environment.SetEnvironmentVariable("APP_TRACK", null); }
        }

        void Recording()
        {
            Assert.Contains("PAGE SimpleMainPage", ConnectedMainMenu());
            var shown = app.Run("tap Records", "tap Settings_Control_DataRecording_Content", "show");
            // Takes the row number in front of the switch that is off, which the toggle command
            // then addresses.
            var recordData = Regex.Match(shown, "(\\d+) Switch \"off\"").Groups[1].Value;
            try
            {
                // RecordData is reset in finally so that recording does not carry on into other
                // tests.
                shown += app.Run("toggle " + recordData, "tap OK", "wait 5", "back", "tap Records", "show");
            }
            finally { SharedSettings.Current.RecordData = false; }
            // Trip rows are named by their start time, as the folder names below show, so a row
            // beginning with 20 is a recorded trip.
            Assert.True(shown.Contains("Row \"20"), shown);
            // answer chooses among the actions the tapped row offers: the chart here, then trouble
            // codes, then the map.
            shown = app.Run("tap 2", "answer Chart", "wait 1", "show");
            Assert.Matches("Series \"LineSeries\" points=[1-9]", shown);
            shown = app.Run("back", "back", "tap 2", "answer DTC", "wait 1", "show");
            Assert.Contains("P0301", shown);
            Assert.Contains("P0171", shown);
            shown = app.Run("back", "tap 2", "answer records_MapWithChart", "wait 1", "tap Next", "show");
            Assert.Contains("PAGE MapForOneRecord", shown);
            Assert.Matches("Series \"FastLineSeries\" points=[1-9]", shown);
            Assert.Matches("Entry entryTime \"[1-9]", shown); // a step later than the start
            app.Run("back", "back");
        }

        // Records: a row's delete button asks, then removes that trip's folder; the other trip stays listed.
        [Fact]
        public void TripIsDeletedThroughItsRowsButton()
        {
            var names = new[] { "2019-05-01_10-00-00", "2019-05-02_10-00-00" };
            // Both folders are created directly in the drive cycles directory, so the list shows
            // them without any recording.
            foreach (var n in names) Directory.CreateDirectory(Path.Combine(DataRecorderContainer.DriveCyclesDirectory, n));
            // The app removes the first folder, and finally deletes the second whether or not the
            // assertions pass.
            try
            {
                var shown = app.Run("tap Records", $"tap {names[0]} > records_DeleteSelected", "wait 1", "answer Yes", "wait 1", "show", "back");
                Assert.False(Directory.Exists(Path.Combine(DataRecorderContainer.DriveCyclesDirectory, names[0])));
                // Only the output after the confirmation is checked, because the deleted name
                // still appears in the listing before it.
                Assert.DoesNotContain(names[0], shown.Split("ANSWERED").Last());
                Assert.Contains($"Row \"{names[1]} | records_DeleteSelected\"", shown);
            }
            finally { Directory.Delete(Path.Combine(DataRecorderContainer.DriveCyclesDirectory, names[1]), true); }
        }

        [Fact]
        public void SpeedIntervalTiming()
        {
            var up = new SpeedTestTrack { SpeedFrom = 0, SpeedTo = 100 };
            var t0 = new DateTime(2026, 1, 1);
            // Armed at the last sample at the start speed, done at the first one at the target.
            foreach (var (v, s) in new[] { (0.0, 0), (0.0, 1), (30.0, 2), (70.0, 4), (100.0, 7) })
                up.OnSpeed(v, t0.AddSeconds(s), 1);
            // The last 0 km/h sample arms the test at 1 s and the first 100 km/h sample ends it at
            // 7 s, giving 6 s. The 30 and 70 samples fall in between.
            Assert.Equal(6, up.Result);
            // Braking by distance: 36 km/h for two seconds is 20 m.
            var brake = new SpeedTestTrack { SpeedFrom = 50, SpeedTo = 0, TestType = 1 };
            foreach (var (v, s) in new[] { (60.0, 0), (36.0, 1), (36.0, 2), (0.0, 3) })
                brake.OnSpeed(v, t0.AddSeconds(s), 1);
            // The 60 km/h sample is above the start speed. The first 36 km/h sample (10 m/s) at 1
            // s leads to 0 at 3 s: 2 s at 10 m/s is 20 m, checked to three decimals.
            Assert.Equal(20, brake.Result.Value, 3);
            // A range with equal ends has nothing to measure, so it is reported as invalid.
            Assert.False(new SpeedTestTrack { SpeedFrom = 50, SpeedTo = 50 }.isTestValid());
        }

        static List<RecordedDataRow> Trip(DateTime start, params double[] speeds)
        {
            var rows = new List<RecordedDataRow>();
            for (int i = 0; i < speeds.Length; i++)
                rows.Add(new RecordedDataRow { Time = start.AddMinutes(i), Values = { [DataRecorderContainer.SpeedIndex] = speeds[i], [DataRecorderContainer.FuelRateIndex] = 6 } });
            return rows;
        }

        [Fact]
        public void TripTotalsAndTrackSpeedPasses()
        {
            var rows = Trip(new DateTime(2026, 1, 1), 0, 60, 120, 0, 120);
            // Each interval uses the speed of its starting row, so the last row's 120 adds
            // nothing: 0 + 1 + 2 + 0 km.
            DataRecorderContainer.TripTotals(rows, out var km, out var litres);
            Assert.Equal(3, km, 6);      // (0 + 60 + 120 + 0) km/h for a minute each
            Assert.Equal(0.4, litres, 6); // 6 L/h for four minutes
            var test = new SpeedTestTrack { SpeedFrom = 0, SpeedTo = 100 };
            DataStore.settings.speedTestTracks.Add(test);
            try
            {
                var passes = rows.TrackAnalyzeSpeedV1ToKmH(out var ms, out var count, out _).Where(p => p.Name == test.Name).ToList();
                // 240000 ms is the four one-minute intervals between the five rows.
                Assert.Equal(240000, ms);
                Assert.Equal(2, passes.Count); // 0-100 twice
                // The first pass runs from the 0 row at minute 0 to the 120 row at minute 2, which
                // is 120 s. The second runs from minute 3 to minute 4.
                Assert.Equal(120, passes[0].Seconds);
            }
            finally { DataStore.settings.speedTestTracks.Remove(test); }
        }

        [Fact]
        public void FuelStatisticsCountOnlyCyclesInThePeriod()
        {
            foreach (var (name, day) in new[] { ("2020-01-10_10-00-00", new DateTime(2020, 1, 10)), ("2020-02-10_10-00-00", new DateTime(2020, 2, 10)) })
            {
                var dir = Path.Combine(DataRecorderContainer.DriveCyclesDirectory, name);
                Directory.CreateDirectory(dir);
                // Each cycle has three one-minute rows at 6 L/h, which makes two intervals and 0.2
                // L per cycle.
                File.WriteAllText(Path.Combine(dir, "record.json"), Newtonsoft.Json.JsonConvert.SerializeObject(new DataRecorderContainer { RecordedDataRows = Trip(day.AddHours(10), 60, 60, 60) }));
            }
            SharedSettings.Current.FuelPriceForLitre = 2;
            // Only the January cycle falls in the period. It uses 0.2 L, and at a price of 2 per
            // litre it costs 0.4.
            var model = new DriveCycleViewModel(DataRecorderContainer.Current) { FuelStartDatePeriod = new DateTime(2020, 1, 1), FuelEndDatePeriod = new DateTime(2020, 1, 31) };
            Assert.Equal(0.2, model.FuelUsed, 6);
            Assert.Equal(0.4m, Math.Round(model.FuelCost, 6));
            // An end date equal to the second cycle's day already includes that cycle, even though
            // it starts at 10:00, so the fuel doubles to 0.4 L.
            model.FuelEndDatePeriod = new DateTime(2020, 2, 10);
            Assert.Equal(0.4, model.FuelUsed, 6);
            // The cycles are removed through the view model, the same way the app removes them.
            foreach (var n in new[] { "2020-01-10_10-00-00", "2020-02-10_10-00-00" })
                model.RemoveDirectory(n);
        }

        [Fact]
        public void CalibrationFinishedWithTheAppsOwnFigureKeepsTheFactor()
        {
            // Recording is switched on for the calibration run and off again in finally, so it
            // does not leak into other tests.
            SharedSettings.Current.RecordData = true;
            try
            {
                app.Open(() => new SettingsFuelCalibrationPage(), "tap Settings_Control_btnResetCalibration_Content", "wait 4",
                    "tap Settings_Control_btnStartCalibration_Content", "wait 6", "tap Settings_Control_btnFinishCalibration_Content", "back");
            }
            finally { SharedSettings.Current.RecordData = false; }
            Assert.NotEqual(0, FuelCalibration.Value); // the trip's consumption over the calibration
            // Finishing with the app's own figure leaves the factor at 1, checked to nine
            // decimals.
            Assert.Equal(1, FuelCalibration.Factor, 9);
        }

        [Fact]
        public void CalibrationChangesTheComputedFuelRate()
        {
            double before = FuelCalibration.FuelRateFromMaf(10);
            // The expectation uses the current factor, so this line holds whatever calibration
            // earlier tests left behind.
            Assert.Equal(10 * 3600 / SharedSettings.Current.CustomFuelAF / 740 * FuelCalibration.Factor, before, 6);
            // Resetting returns the factor to 1, so the rate falls back to the uncalibrated
            // formula.
            FuelCalibration.ResetCalibration();
            Assert.Equal(1, FuelCalibration.Factor);
            Assert.Equal(10 * 3600 / SharedSettings.Current.CustomFuelAF / 740, FuelCalibration.FuelRateFromMaf(10), 6);
        }
    }
}
