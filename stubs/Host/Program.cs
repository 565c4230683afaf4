// The phone head for this machine: registers the platform's services, starts the adapter stand-in and the app, then runs typed commands.
using System;
using System.IO;
using CaltaZo;
using CaltaZo.PlatformAdapters;
using Xamarin.Forms;

namespace Host
{
    public static class Program
    {
        public static int Main()
        {
            var app = Start();
            string line;
            while (!HostPlatform.QuitRequested && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                Console.Write(Driver.Execute(line));
            }
            return 0;
        }

        /// <summary>Starts everything as a phone does and returns the running app.</summary>
        public static App Start()
        {
            Environment.SetEnvironmentVariable("APP_HOME", Path.GetFullPath(Environment.GetEnvironmentVariable("APP_HOME") ?? "app-home"));
            HostPlatform.Init();
            // As on a phone, the thread's principal is an unauthenticated one, not null.
            AppDomain.CurrentDomain.SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.UnauthenticatedPrincipal);
            DependencyService.Register<ILToolsBackgroundService, BackgroundService>();
            DependencyService.Register<IBackgroundService, BackgroundService>();
            DependencyService.Register<CaltaZo.Bluetooth2.IBluetooth2Manager, Bluetooth2Manager>();
            DependencyService.Register<IScreenKeeper, ScreenKeeper>();
            DependencyService.Register<ILocalize, Localize>();
            Elm327.Elm327Server.Start(int.TryParse(Environment.GetEnvironmentVariable("ELM_PORT"), out var port) ? port : 35000);
            CaltaZo.Settings.SharedSettings.Current.WiFiServer = Environment.GetEnvironmentVariable("ELM_HOST") ?? "127.0.0.1"; CaltaZo.Settings.SharedSettings.Current.WiFiPort = port > 0 ? port.ToString() : "35000";
            var app = new App();
            HostPlatform.Start(app);
            return app;
        }
    }

    /// <summary>The phone's background service: on this machine the host process itself stays alive.</summary>
    public class BackgroundService : Droid_IBackgroundService, ILToolsBackgroundService
    {
        public void StartService()
        {
            HostPlatform.Out.WriteLine("SERVICE started");
            // The service connects to the adapter at start when the app's auto-connect setting is on.
            if (CaltaZo.Settings.SharedSettings.Current.ConnectOnLaunch)
                CaltaZo.CarPlay.CarPlayOBDHelper.Initialize();
        }
    }

    /// <summary>The phone's keep-screen-on switch: on this machine it only remembers its state.</summary>
    public class ScreenKeeper : IScreenKeeper
    {
        public bool IsScreenForcedOn { get; private set; }
        public void KeepScreenOn() => IsScreenForcedOn = true;
        public void LetScreenOff() => IsScreenForcedOn = false;
    }

    /// <summary>The phone's language services: on this machine they print what they do.</summary>
    public class Localize : ILocalize
    {
        public void CreateTextToSpeechButton() => HostPlatform.Out.WriteLine("TTS button created");
    }
}
