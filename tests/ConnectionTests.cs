/*
 * Checks connecting, disconnecting and the connection settings against the test adapter. Tests
 * call Session.OBDReader directly, or script the app's pages through app.Run and read the text its
 * "show" steps print. The reader and SharedSettings.Current are single instances shared by all
 * tests of the "app" collection. Tests that change a setting or the reader's state set it back at
 * their end or in finally, and most begin from the main menu by way of Home.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class ConnectionTests
    {
        readonly AppFixture app;
        public ConnectionTests(AppFixture app) => this.app = app;

        static SharedSettings S => SharedSettings.Current;
        static OBDDataReader Reader => Session.OBDReader;

        /// <summary>Goes back to the main menu, then opens a settings section.</summary>
        void OpenSettings(string section) { Home(); app.Run("tap Settings", "wait 1", "tap " + section, "wait 1"); }

        void Home()
        {
            // Up to eight back presses, each checked after 0.3 s. If the main menu is still not
            // shown after them, the loop ends without failing the test.
            for (int i = 0; i < 8 && !app.Run("wait 0.3", "show").Contains("PAGE SimpleMainPage"); i++)
                app.Run("back");
        }

        [Theory]
        [InlineData(ConnectionTypes.WiFi, null)]
        [InlineData(ConnectionTypes.Bluetooth, "OBDII")]
        [InlineData(ConnectionTypes.BluetoothLE, "00000000-0000-0000-0000-8cde52a0b1e7")]
        public async Task ConnectsInitialisesAndFindsTheEcus(ConnectionTypes type, string device)
        {
            // Connect returns Connected only after InitELM has done the reset, the init commands,
            // the 0100 protocol search, AT DPN and ECU detection. A null device means
            // AppFixture.Adapter, an "address:port" string split as CreateConnection does.
            Assert.Equal(OBDDataReaderStatus.Connected, await Reader.Connect(type, device ?? AppFixture.Adapter));
            // An AT DPN reply of 6 (or A6, with the A stripped) selects CAN 11-bit in
            // SetProtocolFormat. DetectECUs then adds 7E8, which answers 0902 or 0100.
            Assert.Equal(6, Reader.CurrentProtocolNumber);
            Assert.Contains("7E8", Reader.ECUHeaders.Select(h => h.Header));
            Reader.Disconnect();
            Assert.Equal(OBDDataReaderStatus.Disconnected, Reader.CurrentStatus);
        }

        [Fact]
        public async Task ConnectingAgainOrDisconnectingWhileTheLinkIsPolledGivesTheNewStatus()
        {
            try
            {
                // the last link's reads must not reach the next link's replies
                for (int i = 0; i < 20; i++)
                {
                    // Each Connect joins the previous link's read loop before starting a new one.
                    // Execute raises DataReceiving only while no disconnect is requested, so the
                    // status after Disconnect stays Disconnected.
                    Assert.Equal(OBDDataReaderStatus.Connected, await Reader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter));
                    // A Repeat request is queued again after each run, so the 010C poll keeps
                    // going across the reconnects.
                    Reader.AddRequestToQueue(new OBDRequest("010C") { Repeat = true });
                    // i % 5 * 20 gives 0, 20, 40, 60 and 80 ms in turn, so the second Connect
                    // starts at different points of the polling.
                    await Task.Delay(i % 5 * 20);
                    Assert.Equal(OBDDataReaderStatus.Connected, await Reader.Connect(ConnectionTypes.BluetoothLE, "00000000-0000-0000-0000-8cde52a0b1e7"));
                    // nor does a reply read while the link closes set its status again
                    await Task.Delay(50);
                    Reader.Disconnect();
                    await Task.Delay(50);
                    Assert.Equal(OBDDataReaderStatus.Disconnected, Reader.CurrentStatus);
                }
            }
            finally
            {
                // The empty queue ends the repeating 010C, so later tests do not poll. The Wi-Fi
                // link is then opened again for them.
                Reader.ReplaceQueue(new OBDRequest[0]);
                await Reader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter);
            }
        }

        [Fact]
        public void ConnectionSettingsPageConnectsOrShowsTheELMFailPage()
        {
            Reader.Disconnect();
            S.ConnectionType = ConnectionTypes.WiFi;
            OpenSettings("ConnectionSettings");
            // With port 1 the link does not open, and the page switches to ELMFailPage.
            var failed = app.Run("type WiFiPort 1", "tap Connect", "wait 3", "show");
            Assert.Contains("ELMFailPage", failed);
            // Split(':')[1] takes the port from the adapter's "address:port" string.
            var connected = app.Run("back", "type WiFiPort " + AppFixture.Adapter.Split(':')[1], "tap Connect", "wait 3", "show");
            Assert.Contains("SettingsConnectionPage", connected);
            Assert.NotEqual(OBDDataReaderStatus.Disconnected, Reader.CurrentStatus);
            app.Run("back", "back");
        }

        [Fact]
        public void DeviceSelectorsRememberTheChosenAdapter()
        {
            OpenSettings("ConnectionSettings");
            var bt = app.Run("tap Bluetooth", "tap Connect", "wait 1", "show");
            Assert.Contains("BTDeviceSelectorPage", bt);
            app.Run("tap OBDII", "wait 1");
            Assert.Equal("00:1D:A5:68:98:8B", S.BTDeviceID);
            Assert.Contains("BTLEDeviceSelectorPage", app.Run("tap BluetoothLE", "tap Connect", "wait 1", "show"));
            app.Run("tap OBDBLE", "wait 1", "tap Connect", "wait 3");
            Assert.Equal("00000000-0000-0000-0000-8cde52a0b1e7", S.BTLEDeviceID);
            Assert.NotEqual(OBDDataReaderStatus.Disconnected, Reader.CurrentStatus);
            // The selector now lists the remembered adapter, which is chosen the same way.
            S.BTLEDeviceID = "";
            app.Run("tap Connect", "wait 1", "tap OBDBLE", "wait 1");
            Assert.Equal("00000000-0000-0000-0000-8cde52a0b1e7", S.BTLEDeviceID);
            S.ConnectionType = ConnectionTypes.WiFi;
            app.Run("back", "back");
        }

        [Fact]
        public void TerminalSendsATypedCommandAndShowsTheReply()
        {
            // A test that ran earlier may have left the reader disconnected.
            if (Reader.CurrentStatus == OBDDataReaderStatus.Disconnected)
                new CaltaZo.OBD.OBDConnector().Connect().Wait();
            Home();
            var shown = app.Run("tap Terminal", "wait 1", "type txtCMD ATRV", "tap Send", "wait 2", "show");
            Assert.Contains("14.1V", shown);
            Assert.Contains("NO DATA", app.Run("type txtCMD 01FF", "tap Send", "wait 2", "show"));
            app.Run("back");
            // a header typed in the Terminal holds for its next requests, whichever unit a page addressed before
            Reader.SendRequestAsync(new OBDRequest("0100") { ECUHeader = "7E0" }).Wait();
            // ATSH714 is an AT command, so no AT SH goes out before it, and on success Execute
            // stores 714 as both the last sent and the Terminal header. Then 22DDEE has no header,
            // and the last one equals the Terminal header, so the functional header is not put
            // back. The request therefore reaches 714, whose reply starts with 77E.
            Assert.Contains("77E 05 62 DD EE 12 34", app.Run("tap Terminal", "wait 1", "type txtCMD ATSH714", "tap Send", "type txtCMD 22DDEE", "tap Send", "wait 2", "show"));
            app.Run("back");
        }

        [Fact]
        public void NextConnectionSendsTheInitSequenceAndUsesTheExpertTimeout()
        {
            S.UseDefaultInit = false;
            S.CustomInitString = "AT AT1; AT ST 32";
            S.IOTimeout = 2500;
            Assert.Equal(OBDDataReaderStatus.Connected, new CaltaZo.OBD.OBDConnector().Connect().Result);
            // The expert IOTimeout becomes the reader's DefaultTimeout at the next connection.
            Assert.Equal(2500, Reader.DefaultTimeout);
            // SendAndReceive logs every command as "cmd -> replies", so this entry shows that the
            // custom command went out during init and got OK.
            lock (CaltaZo.DebugPage.DebugInfoWriter.Writer.Lines)
                Assert.Contains("AT ST 32 -> OK", CaltaZo.DebugPage.DebugInfoWriter.Writer.Lines);
            // The defaults are put back for the tests that follow.
            S.UseDefaultInit = true;
            S.IOTimeout = 3000;
        }

        [Fact]
        public void BackgroundServiceConnectsAtStartOnlyWhenTheSettingIsOn()
        {
            Reader.Disconnect();
            S.ConnectionType = ConnectionTypes.WiFi;
            S.ConnectOnLaunch = false;
            new Host.BackgroundService().StartService();
            Thread.Sleep(1500);
            // With ConnectOnLaunch off, the service leaves the reader disconnected.
            Assert.Equal(OBDDataReaderStatus.Disconnected, Reader.CurrentStatus);
            S.ConnectOnLaunch = true;
            new Host.BackgroundService().StartService();
            Thread.Sleep(3000);
            // The setting is turned off again once the service has connected, so later service
            // starts do not connect.
            S.ConnectOnLaunch = false;
            // the menu made after the connect (as at the app's start) shows it as after a manual connect; Disconnect stays so, and a manual connect then holds
            HostPlatform.Run(CaltaZo.Services.NavigationService.CreateNavigationStructure);
            var menu = app.Run("wait 2", "show");
            Assert.Contains("Label \"Connected\"", menu);
            Assert.DoesNotContain("disabled", AppFixture.Row(menu, "\"DTC\""));
            app.Run("tap Disconnect", "wait 2");
            Assert.Equal(OBDDataReaderStatus.Disconnected, Reader.CurrentStatus);
            app.Connect();
            Assert.Contains("PAGE SimpleMainPage", app.Run("wait 2", "show"));
            Assert.Equal(OBDDataReaderStatus.Connected, Reader.CurrentStatus);
        }

        [Fact]
        public void AutoConnectFailingAtStartShowsTheFailurePage()
        {
            Reader.Disconnect();
            S.ConnectOnLaunch = true;
            S.WiFiServer = "127.0.0.2";
            // the app's start: its root page first, the main menu a second later; the service starts beside it
            HostPlatform.Run(CaltaZo.Services.NavigationService.CreateNavigationStructure);
            new Host.BackgroundService().StartService();
            try
            {
                Assert.Contains("PAGE ELMFailPage", app.Run("wait 3", "show"));
                Assert.Contains("PAGE SimpleMainPage", app.Run("back", "wait 1", "show"));
            }
            finally
            {
                S.ConnectOnLaunch = false;
                S.WiFiServer = "127.0.0.1";
                // the next of its retries connects
                for (int i = 0; i < 10 && Reader.CurrentStatus != OBDDataReaderStatus.Connected; i++)
                    app.Run("wait 1");
                Home();
            }
        }

        [Fact]
        public void VehicleOptionsKeepTheSpeedCorrectionFactor()
        {
            // The flag is set first, so the test shows that a manual change clears it.
            S.WasSpeedCorrectionFactorAutomaticallyCalibrated = true;
            OpenSettings("VehicleOptions");
            var shown = app.Run("tap SpeedCorrectionFactor", "type SpeedCorrectionSlider 107", "tap OK", "wait 1", "show");
            Assert.Contains("Label \"107\"", shown);
            // A new SharedSettings instance reads 107 as well, not only the current one.
            Assert.Equal(107, new SharedSettings().SpeedCorrectionFactor);
            Assert.False(S.WasSpeedCorrectionFactorAutomaticallyCalibrated);
            Home();
        }
    }
}
