using System;
using System.IO;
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

        /// <summary>Brings the app back to its main page (no dialog, modal or pushed page left) before a test.</summary>
        public AppFixture Home()
        {
            for (int i = 0; i < 20 && (HostPlatform.Dialogs.Count > 0 || HostPlatform.Modals.Count > 0 || Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Count > 1); i++)
                Driver.Execute(HostPlatform.Dialogs.Count > 0 ? "answer Cancel" : "back");
            return this;
        }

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
