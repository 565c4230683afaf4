/*
 * Application entry object that, on its first construction, registers settings, builds navigation,
 * applies font scaling and the chosen theme, sets the OBD reader's protocol options and subscribes
 * to session and settings change events; any later construction only rebuilds the page stack on
 * the main thread. The lifecycle hooks keep the shared Session in step with foreground state.
 * OnStart marks the app active and, on Android 8 or newer, starts a five-second polling loop that
 * runs the platform check. OnSleep clears that flag and persists fuel-tracking and settings data.
 * A language change reloads resources and rebuilds the pages starting from the welcome terminal
 * page.
 */
using Xamarin.Forms.Xaml;
using CaltaZo.OBD2;
using System;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Xamarin.Forms;
using CaltaZo.Pages;
using SfListView = Syncfusion.ListView.XForms.SfListView;
using Xamarin.Essentials;
using Syncfusion.SfProgressBar.XForms;
using CaltaZo.Pages.Dashboard;
using CaltaZo.Services;
using CaltaZo.Settings;

namespace CaltaZo
{
    public partial class App : Application
    {
        /// <summary>
        /// Process-wide guard. It stays false until the first constructor run finishes its setup;
        /// after that, any new App instance takes the page-rebuild branch instead of repeating
        /// registration and event subscriptions.
        /// </summary>
        static bool Initialized = false;

        public static OBDDataReader OBDReader;

        private static App _appInstance;

        /// <summary>
        /// Default font sizes taken from resources. Null means they have not been captured yet;
        /// ApplyFontSizePatch checks this and fills the dictionary once.
        /// </summary>
        internal static Dictionary<string, double> DefaultFontSizes = null;
        public static int OriginalNavBarColor;
        public static string AppTitle
        {
            get
            {
                // Read from the resource class on every access rather than cached, so the value
                // follows whatever resource culture is active at that moment.
                return Properties.Resources.AppTitle;
            }
        }
        
        public RootNavigationPage RootPage { get; set; }
        public static bool UseLegacyUI { get; private set; }

        static void SetUseLegacyUI()
        {            
            UseLegacyUI = false;
        }

        /// <summary>
        /// Forwards to the session's simulator; no separate instance is held here.
        /// </summary>
        public static OBDReaderSimulator OBDSimulator { get { return Session.Simulator; } }

        public static App Instance { get; private set; }
             

        public App()
        {
            // The flag is static, so this branch runs at most once per process, even if the
            // platform constructs App again.
            if (!Initialized)
            {
                // Loads the XAML part of the app before any of the setup below touches resources
                // or pages.
                InitializeComponent();

                // An exception anywhere in this block is swallowed and skips every remaining step
                // inside it, so setup can stop partway with no error shown.
                try
                {
                    SetUseLegacyUI();

                    // Runs before GlobalSettings.Instance is read for the popup colors and the
                    // theme further down.
                    GlobalSettings.RegisterSettings();

                    // Assigned before the event subscriptions below, which attach their handlers
                    // through Instance.
                    Instance = this;
                    Device.SetFlags(new string[]
                    {
                        "Shell_Experimental"
                    });

                    NavigationService.CreateNavigationStructure();
                    // A failed font patch is ignored here, so the theme and event setup that
                    // follow still run.
                    try
                    {
                        ApplyFontSizePatch();
                    }
                    catch { }

                    // The same converted frame color is assigned to both the background field and
                    // the foreground field.
                    SFPopup.OpenedBg = SFPopup.OpenedFg = SetColor(GlobalSettings.Instance.GlobalTheme.FrameColor);
                    
                    Session.AppTheme = GlobalSettings.Instance.GlobalTheme;

                    // Overrides the reader's protocol conversion only when the setting has a
                    // value; otherwise the reader keeps its current one.
                    if (Session.Settings.CommunicationProtocolVersionConversion.HasValue)
                        Session.OBDReader.ProtocolVersionConversion = Session.Settings.CommunicationProtocolVersionConversion;
                    // Set unconditionally on first construction, whatever the settings say.
                    Session.OBDReader.ProtocolVersionReportedToAdapter = OBDDataReader.ProtocolReportedToAdapterMode.CAN_29_BIT_ID_29bit_500KB;

                    SetTheme();

                    // From here on, static session and model events hold references to this App
                    // instance through these handlers.
                    Session.OBDParameterChanged += Instance.Session_OBDParameterChanged;
                    Session.PropertyChanged += Instance.OnPropertyChanged;
                    BaseModel.PropertyChanged += Instance.OnPropertyChanged;
                    Session.Settings.PropertyChanged += Instance.OnSettingsChanged;

                    Session.DefaultBackgroundColorListener = null;
                    Session.DefaultForegroundColorListener = null;

                }
                catch { } //ignore

                // Sits outside the try block, so an exception thrown here is not swallowed.
                Instance.RegisterTouchListener();

                // Started on the thread pool, so the constructor does not wait for the service to
                // start.
                Task.Run(() => { Dependencies.GetForegroundService(ServiceType.BackgroundService).StartService(); });
                
                // Set last: if the constructor throws before this point, the next construction
                // runs the full setup again.
                Initialized = true;
            }
            else MainThread.BeginInvokeOnMainThread(() =>
            {
                // Later constructions rebuild the page stack on the main thread. They create a
                // fresh root page bound to this App, wrap it in a NavigationPage and open the
                // welcome terminal page.
                this.RootPage = new RootNavigationPage();
                RootPage.BindingContext = this;
                MainPage = new NavigationPage(RootPage);
                RootPage.ShowPageAnimated(typeof(WelcomeTerminalPage));
            });
        }

        internal static void ApplyFontSizePatch()
        {
            // Captured only on the first call. Later calls reuse the same dictionary and only
            // apply the current scale percent.
            if (DefaultFontSizes == null)
                DefaultFontSizes = PrepareDefaultResources();

            ApplyTheme(Session.Settings.FontScaleModifierPercent);
        }

        public static void SetTheme()
        {           

            // A settings value of 0 selects dark, 1 light and 2 gold. Any other value, such as 3
            // or -1, falls back to dark.
            Session.SelectedTheme = Session.Settings.SelectedTheme == 0 ? new DarkTheme() : Session.Settings.SelectedTheme == 1 ? new LightTheme() : Session.Settings.SelectedTheme == 2 ? new GoldTheme() : new DarkTheme();

            // The font scale is copied onto the new theme object before the resources are renewed
            // from it.
            Session.SelectedTheme.FontSizeModifierPercent = Session.Settings.FontScaleModifierPercent;
            RenewResourceAppTheme();            
        }

        public void ChangeLanguageAndGoToWelcomePage()
        {
            // Fire-and-forget: the call returns at once, and callers cannot await or observe the
            // language switch.
            Task.Run(() => { ChangeLanguage(); });
        }

        public static string CurrentLanguageCode { get; private set; }
        public async void ChangeLanguage()
        {
            CurrentLanguageCode = Session.Settings.LanguageCode;
            Session.ResetBluetoothDevice();            
            // Awaited, so the notification label update and the page rebuild below run only after
            // the new language resources have loaded.
            await AppLanguageSwitcher.LoadLanguage();

            AndroidLocalNotification.UpdateCrashLoopNotificationLabel();
            
            if (Session.Simulator.IsRunning)
                Session.Simulator.Stop();

            // The pages are recreated after the load, so their text is built from the newly loaded
            // language, and navigation restarts at the welcome terminal page.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                RootPage = new RootNavigationPage();
                RootPage.BindingContext = this;
                MainPage = new NavigationPage(RootPage);
                RootPage.ShowPageAnimated(typeof(WelcomeTerminalPage));
            });
        }

        protected override void OnStart()
        {
            // Handle when your app starts
            Session.IsApplicationInForeground = true;
            // Old logs are cleared only on iOS, and only when automatic clearing is enabled. Each
            // log type is cleared only if its logging is turned on, and both use the same day
            // count.
            if (Session.IS_IOS && Session.Settings.PrefAutoLogClearAfterDays)
            {
                if (Session.Settings.LocationLoggingEnabled)
                    Services.LocationLogger.ClearOldLogs(Session.Settings.AutoLogClearAfterDays);
                if (Session.Settings.LoggerServiceEnabled)
                    Session.Dongle.ClearOldLogs(Session.Settings.AutoLogClearAfterDays);
            }

            Session.FuelTrackingService.NumberOfActiveTrackingServices++;

            // On Android 8 or newer, a background loop calls CheckRP every 5000 ms while
            // IsApplicationInForeground stays true. OnSleep clears the flag, which ends the loop
            // within about five seconds. An OnStart after a sleep starts a new loop.
            if (Session.IsAndroid8OrNewer)
                Task.Run(() => 
                {
                    // KeepScreenOn is a display change, so it is set through the main thread.
                    MainThread.BeginInvokeOnMainThread(() => { DeviceDisplay.KeepScreenOn = Session.Settings.PreventPhoneFromGoingToSleep; });

                    while (Session.IsApplicationInForeground)
                    {
                        CheckRP();
                        System.Threading.Thread.Sleep(5000);
                    }
                });
            else MainThread.BeginInvokeOnMainThread(() => { DeviceDisplay.KeepScreenOn = Session.Settings.PreventPhoneFromGoingToSleep; });
            // Runs right after the screen setting is scheduled; on Android 8 or newer the polling
            // loop may already be running at this point.
            Session.Reset();

            // Constructed for the effects of its constructor; the reference is discarded.
            var _ = new SignalStrengthMeter();
        }
        protected override async void OnSleep()
        {
            // Cleared first, so the Android polling loop stops at its next check.
            Session.IsApplicationInForeground = false;
            // Handle when your app sleeps
            Session.Settings.LastSaveFuelTrackingData = System.DateTime.Now;
            // SaveCurrentData runs only after the session save completes. Because this override is
            // async void, the platform does not wait for either step.
            await Session.SaveAsync();
            SaveCurrentData();
        }

        public static void SaveCurrentData()
        {
            // Each tracker's data is persisted before its OnTrackingServiceStop call below; the
            // service and both trackers are checked for null before use.
            if (Session.FuelTrackingService != null)
                Session.FuelTrackingService.PersistCurrentTrackingItem();

            Session.PersistFt1();
            Session.PersistFt2();

            if(Session.Ft1 != null)
                Session.Ft1.OnTrackingServiceStop();
            if(Session.Ft2 != null)
                Session.Ft2.OnTrackingServiceStop();

            // Cleared and then saved, so the stored settings hold no latest app state after this
            // call.
            Session.Settings.LatestAppState = null;
            Session.Settings.Save();
        }

        protected override void OnResume()
        {
        }

        public static string Version {get
            {
                // Version and build both come from Xamarin.Essentials version tracking for the
                // installed app.
                return VersionTracking.CurrentVersion;
            }
        }

        public static string Build {
            get
            {
                return VersionTracking.CurrentBuild;
            }
        }

        async void CheckRP()
        {
            // Dispatches by platform; on any other platform nothing happens.
            if (Device.RuntimePlatform == Device.Android)
                CheckRP_DROID();
            else if (Device.RuntimePlatform == Device.iOS)
                CheckRP_IOS();
        }

        async void CheckRP_DROID()
        {
            // Checks the location when-in-use permission first and requests it only if it is not
            // already granted. The request is sent to the main thread, where the permission dialog
            // has to run.
            var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            if(status != PermissionStatus.Granted)
                status = await MainThread.InvokeOnMainThreadAsync(() => Permissions.RequestAsync<Permissions.LocationWhenInUse>());            
            
            // If permission is still not granted after the request, keep-screen-on is turned off
            // and saved before the app quits, so the next OnStart does not switch it back on.
            if (status != PermissionStatus.Granted)
            {
                Session.Settings.PreventPhoneFromGoingToSleep = false;
                DeviceDisplay.KeepScreenOn = Session.Settings.PreventPhoneFromGoingToSleep;
                await Session.SaveAsync();

                Application.Current.Quit();
            }
        }
        void CheckRP_IOS()
        {
            // The screen stays on when the setting is true or the dongle is connected. A null
            // Settings counts as the setting being off, but the dongle is still checked.
            if ((Session.Settings != null && Session.Settings.PreventPhoneFromGoingToSleep == true) || Session.Dongle.IsConnected)
                DeviceDisplay.KeepScreenOn = true;
            else
                DeviceDisplay.KeepScreenOn = false;            
        }

        void PreventLinkerFromStrippingCommonLocalizationReferences()
        {
            // Maps dashboard type constants here, and protocol status constants below, to resource
            // strings; neither map is stored or returned. A Dictionary initializer throws
            // ArgumentException if two constants share the same value.
            Dictionary<int, string> dictionary = new Dictionary<int, string>()
            {
                {
                    -1,
                    "Unknown"
                },
                {
                    DashboardType.Gauges,
                    Properties.Resources.Gauge
                },
                {
                    DashboardType.CompactIndicatorList,
                    Properties.Resources.CompactIndicatorList
                },
                {
                    DashboardType.SinglePIDDisplay,
                    Properties.Resources.SinglePIDDisplay
                },
                {
                    DashboardType.LiveDataList,
                    Properties.Resources.ExtendedIndicatorList
                }
            };
            dictionary = new Dictionary<int, string>()
            {
                {
                    OBDDataReader.ProtocolStatus.Default,
                    Properties.Resources.Default
                },
                {
                    OBDDataReader.ProtocolStatus.AutomaticNotWorking,
                    Properties.Resources.AutomaticNotWorking
                },
                {
                    OBDDataReader.ProtocolStatus.SAEJ1850VariableDataLength_10_4KBd,
                    Properties.Resources.SAEJ1850VariableDataLength_10_4KBd
                },
                {
                    OBDDataReader.ProtocolStatus.SAEJ1850VariableDataLength_41_6KBd,
                    Properties.Resources.SAEJ1850VariableDataLength_41_6KBd
                },
                {
                    OBDDataReader.ProtocolStatus.SAEJ1850PWM_41_6KBd,
                    Properties.Resources.SAEJ1850PWM_41_6KBd
                },
                {
                    OBDDataReader.ProtocolStatus.SAEJ1850VPW_10_4KBd,
                    Properties.Resources.SAEJ1850VPW_10_4KBd
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_11bit_ID_11bit_250KB,
                    Properties.Resources.ISO15765_11bit_ID_11bit_250KB
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_11bit_ID_11bit_500KB,
                    Properties.Resources.ISO15765_11bit_ID_11bit_500KB
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_11bit_ID_29bit_250KB_USA,
                    Properties.Resources.ISO15765_11bit_ID_29bit_250KB_USA
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_11bit_ID_29bit_500KB_USA,
                    Properties.Resources.ISO15765_11bit_ID_29bit_500KB_USA
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_11bit_ID_29bit_250KB_SAE_J1939,
                    Properties.Resources.ISO15765_11bit_ID_29bit_250KB_SAE_J1939
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_11bit_ID_29bit_500KB_SAE_J1939,
                    Properties.Resources.ISO15765_11bit_ID_29bit_500KB_SAE_J1939
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_29bit_ID_29bit_250KB_USA,
                    Properties.Resources.ISO15765_29bit_ID_29bit_250KB_USA
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_29bit_ID_29bit_500KB,
                    Properties.Resources.ISO15765_29bit_ID_29bit_500KB
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_29bit_ID_11bit_250KB_SAE_J1939,
                    Properties.Resources.ISO15765_29bit_ID_11bit_250KB_SAE_J1939
                },
                {
                    OBDDataReader.ProtocolStatus.ISO15765_29bit_ID_11bit_500KB_SAE_J1939,
                    Properties.Resources.ISO15765_29bit_ID_11bit_500KB_SAE_J1939
                },
                {
                    OBDDataReader.ProtocolStatus.ISO14230_4KWP_FastInit_10_4KBd,
                    Properties.Resources.ISO14230_4KWP_FastInit_10_4KBd
                },
                {
                    OBDDataReader.ProtocolStatus.ISO14230_4KWP_5BaudInit_10_4KBd,
                    Properties.Resources.ISO14230_4KWP_5BaudInit_10_4KBd
                },
                {
                    OBDDataReader.ProtocolStatus.ISO9141_2_5BaudInit_10_4KBd,
                    Properties.Resources.ISO9141_2_5BaudInit_10_4KBd
                }
            };
        }

        static App()
        {
        }
    }
}
