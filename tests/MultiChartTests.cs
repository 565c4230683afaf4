/*
 * Drives the app through AppFixture's scripted commands ("tap", "wait", "show", "answer") and
 * checks the text dump of the screen that "show" returns, parsing it with Row, Points and Last
 * from the static import. The first test walks the main menu's MultiChart from the selector to the
 * live chart and back, then uses reflection to check that the chart's requests were stopped. The
 * other tests build a selector from a given list, check its favourites, sorting and search, and
 * check the chart page's guard against a null list. Global settings a test changes are reset in
 * finally blocks, because every test shares one running app.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Pages;
using CaltaZo.Settings;
using Xunit;
using static Tests.AppFixture;

namespace Tests
{
    /// <summary>
    /// The xUnit collection makes these tests run one after another with the other "app" classes,
    /// on one shared fixture.
    /// </summary>
    [Collection("app")]
    public class MultiChartTests
    {
        readonly AppFixture app;
        /// <summary>
        /// Each test starts from the app state that Home() returns.
        /// </summary>
        public MultiChartTests(AppFixture app) => this.app = app.Home();

        /// <summary>Main menu MultiChart: two PIDs chosen in the selector are charted with the car's values; leaving the chart stops their polling.</summary>
        [Fact]
        public async Task ChosenPidsAreChartedWithTheCarsValues()
        {
            app.Connect();
            app.Run("wait 1");
            var s = app.Run("tap MultiChart", "wait 1", "show");
            Assert.Contains("PAGE LiveDataMultiChartSelector", s);
            Assert.Contains("Engine speed | off", s);
            s = app.Run("tap Engine speed", "tap Vehicle speed", "show");
            Assert.Contains("Engine speed | on", s);
            Assert.Contains("Vehicle speed | on", s);
            // A sixth reading is refused: it stays off and the limit is told.
            s = app.Run("tap Absolute barometric pressure", "tap Ambient air temperature", "tap Calculated engine load", "tap Control module voltage", "show", "answer OK");
            // Two PIDs were on and four more were tapped, so the sixth tap (Control module
            // voltage) is the one refused, which means the selector allows at most five.
            Assert.Contains("ALERT Warning", s);
            Assert.Matches("[0-9] Row \"Control module voltage \\| off\"", s);
            app.Run("tap Absolute barometric pressure", "tap Ambient air temperature", "tap Calculated engine load");
            s = app.Run("tap OK", "wait 3", "show");
            Assert.Contains("PAGE LiveMultiChartPage", s);
            // Each string is the last dump line for that series, which Points and Last parse.
            string rpm = Row(s, "Series \"Engine speed\""), speed = Row(s, "Series \"Vehicle speed\"");
            Assert.True(Points(rpm) > 0 && Points(speed) > 0, s);
            Assert.InRange(Last(rpm), 700, 900);      // the car idles near 780 rpm
            Assert.InRange(Last(speed), 0, 120);      // the speed ramps 0..120 km/h
            Assert.DoesNotContain("Series \"Calculated engine load\"", s);
            int before = Points(speed);
            s = app.Run("wait 2", "show");
            // The point count has to grow within two seconds, which shows the chart is still being
            // polled.
            Assert.True(Points(Row(s, "Series \"Vehicle speed\"")) > before, s);

            // The chart page is captured before "back" removes it from the navigation stack, so
            // that its requests can still be inspected after it closes.
            var chart = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last();
            var requests = (List<OBDRequest>)chart.GetType().GetProperty("Requests", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(chart);
            s = app.Run("back", "wait 2", "show");
            Assert.Contains("PAGE SimpleMainPage", s);
            // The chart's reads are no longer repeated nor queued (other pages' reads may still run).
            var queue = (System.Collections.Concurrent.ConcurrentQueue<OBDRequest>)typeof(OBDDataReader).GetField("_CommandQueue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Session.OBDReader);
            Assert.NotEmpty(requests);
            Assert.All(requests, r => Assert.False(r.Repeat));
            // None of the requests left in the queue may be one of the chart's requests.
            Assert.DoesNotContain(queue, requests.Contains);
        }

        /// <summary>The selector lists only the readings it was given; favourites saved under either separator start chosen.</summary>
        [Fact]
        public void SelectorListsItsReadingsWithFavouritesChosen()
        {
            app.Run("wait 1");
            // Engine speed is followed by one separator and Vehicle speed by the other, so both
            // forms have to be parsed; resetting to null in finally leaves other tests with no
            // favourites.
            CaltaZo.Helpers.Settings.Obd2Pids_FavoritesList = "Engine speed[::::]Vehicle speed[:::]";
            try
            {
                // The selector gets only these three models, so a PID outside this list, such as
                // Engine coolant temperature, must not appear.
                var cache = new[] { "Vehicle speed", "Engine speed", "Throttle position" }.Select(n => new CaltaZo.ViewModels.LiveDataPIDModel(n)).ToList();
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(new LiveDataMultiChartSelector(cache)));
                var s = app.Run("wait 1", "show");
                Assert.Contains("Engine speed | on", s);
                Assert.Contains("Vehicle speed | on", s);
                Assert.Contains("Throttle position | off", s);
                Assert.DoesNotContain("Engine coolant temperature", s);
                Assert.Contains("3 PIDs selected", s);
            }
            finally { CaltaZo.Helpers.Settings.Obd2Pids_FavoritesList = null; }
        }

        /// <summary>The list shows the names in natural order; the sort button reverses it, the search keeps names holding the text (case ignored).</summary>
        [Fact]
        public void SelectorSortsAndFilters()
        {
            app.Run("wait 1", "tap MultiChart", "wait 1");
            var page = (LiveDataMultiChartSelector)Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.Last();
            var lv = (Syncfusion.ListView.XForms.SfListView)page.FindByName("lv");
            // DisplayItems holds the rows after the current sort and filter, not the raw source.
            List<string> Shown() => lv.DataSource.DisplayItems.Cast<CaltaZo.ViewModels.PIDProxy>().Select(p => p.Name).ToList();
            var names = Shown();
            Assert.Equal(MainPage.pidData.Count, names.Count);
            Assert.Equal(names.OrderBy(n => n, StringComparer.OrdinalIgnoreCase), names);
            // The icon then switches to angle_up, which marks descending order.
            var s = app.Run("tap angle_down.png", "wait 1", "show");
            Assert.Equal(Enumerable.Reverse(names), Shown());
            Assert.Contains("angle_up.png", s);
            // Upper-case "SPEED" still matches both names, and the result keeps the reversed
            // order: Vehicle speed before Engine speed.
            app.Run("type searchBar SPEED");
            Assert.Equal(new[] { "Vehicle speed", "Engine speed" }, Shown());
        }

        /// <summary>The chart page refuses a missing PID list.</summary>
        [Fact]
        public void ChartNeedsAPidList()
        {
            // A null PID list is rejected in the constructor, before any page is shown.
            var e = Assert.Throws<InvalidOperationException>(() => new LiveMultiChartPage(null));
            Assert.Equal("valid pids not defined", e.Message);
        }
    }
}
