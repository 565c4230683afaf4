using System;
using System.IO;
using System.Linq;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Starts the app once per test run, the way the host does, in a fresh APP_HOME.</summary>
    public class AppFixture
    {
        /// <summary>The adapter stand-in's address for a Wi-Fi connection.</summary>
        public static string Adapter => "127.0.0.1:" + Environment.GetEnvironmentVariable("ELM_PORT");

        public AppFixture()
        {
            var home = Path.Combine(Path.GetTempPath(), "app-home-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("APP_HOME", home);
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            Environment.SetEnvironmentVariable("ELM_PORT", ((System.Net.IPEndPoint)free.LocalEndpoint).Port.ToString());
            free.Stop();
            CaltaZo.Settings.GlobalSettings.IsEULAShow = false; // a returning user: the welcome page's test shows it itself
            Host.Program.Start();
        }

        /// <summary>Brings the app back to its main page (no dialog, modal, pushed page or live data in its frame left) before a test.</summary>
        public AppFixture Home()
        {
            for (int i = 0; i < 20 && (HostPlatform.Dialogs.Count > 0 || HostPlatform.Modals.Count > 0 || Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count > 1 || LiveDataInMenu); i++)
                Driver.Execute(HostPlatform.Dialogs.Count > 0 ? "answer Cancel" : "back");
            return this;
        }

        /// <summary>The main menu shows the live data in its frame (its LiveData button), which back closes.</summary>
        static bool LiveDataInMenu => HostPlatform.Chain().OfType<SimpleMainPage>().Any(p => p.FindByName<Frame>("frmMaximizedLiveData").IsVisible);

        /// <summary>Connects to the adapter stand-in over Wi-Fi, unless the reader is connected there already.</summary>
        public void Connect()
        {
            if (Session.OBDReader.ConnectedVia(ConnectionTypes.WiFi) == null || Session.OBDReader.CurrentStatus == OBDDataReaderStatus.Disconnected)
                Session.OBDReader.Connect(ConnectionTypes.WiFi, Adapter).Wait();
        }

        /// <summary>Connected, the page pushed onto the main page as its opener pushes it; then the commands.</summary>
        public string Open(Func<Page> page, params string[] commands)
        {
            Connect();
            Run("wait 2");
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(page()));
            return Run(new[] { "wait 1" }.Concat(commands).ToArray());
        }

        /// <summary>Connected, the coding page opened as the main menu opens it.</summary>
        public string OpenCoding(params string[] commands) => Open(() => new CaltaZo.Coding.CodingModeSelection(), commands);

        /// <summary>A write within a purchase, so the free version's limit doesn't count other tests' writes.</summary>
        public static string Purchased(Func<string> run)
        {
            SingletonSettings.FreeVersion = false;
            try { return run(); }
            finally { SingletonSettings.FreeVersion = true; }
        }

        /// <summary>The first line of the shown text that holds the text ("" when none does).</summary>
        public static string Row(string shown, string text) => shown.Split('\n').FirstOrDefault(l => l.Contains(text)) ?? "";

        /// <summary>A chart series' point count and last value, as `show` prints them ("points=7 last=68").</summary>
        public static int Points(string series) => int.Parse(series.Split("points=")[1].Split(' ')[0]);
        public static double Last(string series) => double.Parse(series.Split("last=")[1].Trim(), System.Globalization.CultureInfo.InvariantCulture);

        public string Run(params string[] commands)
        {
            var output = "";
            foreach (var command in commands)
                output += Driver.Execute(command);
            return output;
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
