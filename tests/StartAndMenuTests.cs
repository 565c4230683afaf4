/*
 * Scripted command strings are passed to the shared fixture's Run, which drives the app and
 * returns a text dump of what is shown; the tests search that dump for page names, rows, labels
 * and links. Most tests first step back to the main menu, then go through settings, language,
 * theme, info, contact, simulation, connection and live-data screens. They check the dump and also
 * the app state behind it: settings, resources, preferences, reader status and PID lists. All
 * classes in the "app" collection share one AppFixture and run one after another, so tests undo
 * some of the language, adapter and connection changes they make. The last test calls the value
 * converters directly, without the UI.
 */
using System;
using System.Globalization;
using System.Linq;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class StartAndMenuTests
    {
        readonly AppFixture app;
        /// <summary>
        /// xUnit builds a new instance for each test, so Home() is called on the shared fixture
        /// before every test here.
        /// </summary>
        public StartAndMenuTests(AppFixture app) => this.app = app.Home();

        /// <summary>
        /// After a two-second wait, this retries up to eight times until the dump names
        /// SimpleMainPage. It answers cancel while the dump shows WAITING and goes back otherwise.
        /// The last dump is returned even when the menu was never reached, so callers that need the
        /// menu assert on it.
        /// </summary>
        string ToMainMenu()
        {
            var shown = app.Run("wait 2", "show");
            for (int i = 0; i < 8 && !shown.Contains("PAGE SimpleMainPage"); i++)
                shown = app.Run(shown.Contains("WAITING") ? "answer cancel" : "back", "wait 1", "show");
            return shown;
        }

        [Fact]
        public void StartLeadsToMainMenuWhichOpensSettings()
        {
            Assert.Contains("PAGE SimpleMainPage", ToMainMenu());
            var shown = app.Run("tap Settings", "show");
            Assert.Contains("PAGE SettingsPage", shown);
            Assert.Contains("Row \"S_String_Info\"", shown);
        }

        [Fact]
        public void LanguageSelectorSwitchesAndKeepsTheLanguage()
        {
            ToMainMenu();
            // Once Apply is tapped, the app should return to the main menu with "de" set in the
            // stored settings, in App and in the UI culture.
            var shown = app.Run("tap Settings", "tap Settings_Control_tbLanguage_Text", "pick 1 de", "tap Apply", "wait 2", "show");
            Assert.Contains("PAGE SimpleMainPage", shown);
            Assert.Equal("de", Session.Settings.LanguageCode);
            Assert.Equal("de", App.CurrentLanguageCode);
            Assert.Equal("de", CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
            // The language in use again: the selector stays open, nothing is rebuilt.
            shown = app.Run("tap Settings", "tap welcome_ChooseLanguage", "pick 1 de", "tap Apply", "wait 1", "show");
            Assert.Contains("PAGE LanguageSelectorPage", shown);
            // Switching back to English puts the language back for the later tests that share the
            // app.
            app.Run("pick 1 en", "tap Apply", "wait 2");
            Assert.Equal("en", Session.Settings.LanguageCode);
        }

        [Fact]
        public void InterfaceSettingsApplyAndStoreThemeAndFontSize()
        {
            ToMainMenu();
            // The base title size and percent are read first so the expected values can be
            // relative. For example, a size of 20 at 100 % should become 20 * 110 / 100 = 22 after
            // one increase.
            var size = (double)Application.Current.Resources["FontSizeTitle"];
            var percent = Session.Settings.FontScaleModifierPercent;
            var shown = app.Run("tap Settings", "tap InterfaceSettings", "pick pickTheme Gold", "tap Settings_IncreaseFont", "show");
            Assert.True(shown.Contains($"Label \"{percent + 10} %\""), shown);
            Assert.Equal(new GoldTheme().BackgroundColor, Application.Current.Resources["BackgroundColor"]);
            Assert.Equal(size * (percent + 10) / percent, (double)Application.Current.Resources["FontSizeTitle"], 3);
            // The Gold pick is stored as the text "2". The percent is stored as text and parsed
            // with the invariant culture.
            Assert.Equal("2", Xamarin.Essentials.Preferences.Get("SelectedTheme", ""));
            Assert.Equal(percent + 10, double.Parse(Xamarin.Essentials.Preferences.Get("FontScaleModifierPercent", ""), CultureInfo.InvariantCulture));
            // One decrease undoes the earlier increase, so the title size must be back at the
            // value it had at the start.
            app.Run("pick pickTheme Dark", "tap Settings_DecreaseFont");
            Assert.Equal(new DarkTheme().BackgroundColor, Application.Current.Resources["BackgroundColor"]);
            Assert.Equal(size, (double)Application.Current.Resources["FontSizeTitle"], 3);
        }

        [Fact]
        public void WelcomePageThemeStepSetsTheAppThemeAndTheProfileStepGoesOn()
        {
            ToMainMenu();
            // Agree and Next lead to the theme step. Picking LightStrong should set SelectedTheme
            // to 1, which gives the LightTheme background.
            var shown = app.Run("tap Settings", "tap welcome_InitialSetup", "tap Agree", "tap Next", "tap LightStrong", "show");
            Assert.True(shown.Contains("rbThemeLightStrong \"LightStrong\" on"), shown);
            Assert.Equal(1, Session.Settings.SelectedTheme);
            Assert.Equal(new LightTheme().BackgroundColor, Application.Current.Resources["BackgroundColor"]);
            app.Run("tap Dark");
            Assert.Equal(new DarkTheme().BackgroundColor, Application.Current.Resources["BackgroundColor"]);
            // The profile step lists the profiles; choosing one leads on to the fuel price.
            shown = app.Run("tap Next", "tap STOCK_OBD2_PROFILE", "show");
            // The last dump line with the STOCK_OBD2_PROFILE row is split on spaces, and its first
            // token is tapped.
            shown = app.Run("tap " + shown.Split('\n').Last(l => l.Contains("Row \"STOCK_OBD2_PROFILE\"")).Split(' ')[0], "show");
            HostPlatform.Run(() => Session.Settings.SelectedTheme = 0); // the profile step sets its own theme
            // The numeric entry shows that the fuel price step was reached.
            Assert.True(shown.Contains("Entry numericEntry"), shown);
        }

        [Fact]
        public void InfoPageShowsItsContentAndThePopup()
        {
            ToMainMenu();
            // The first show records the info page, then KeyActivation opens the popup whose text
            // and OK button are checked below.
            var shown = app.Run("tap Settings", "tap S_String_Info", "show", "tap KeyActivation", "wait 1", "show");
            Assert.Contains("PAGE InfoPage", shown);
            Assert.Contains("OPEN mailto:support@mail.example", shown);
            Assert.Contains("PAGE PopupInfoPage", shown);
            Assert.Contains("S_String_ActivationRequested", app.Run("show"));
            Assert.Contains("PAGE InfoPage", app.Run("tap OK", "show"));
        }

        [Fact]
        public void ContactPageSendsTheQuestion()
        {
            ToMainMenu();
            // Answering yes to the dialog opens the question form with its subject editor.
            var shown = app.Run("tap Settings", "tap ContactDeveloper", "tap ProblemNotSolved", "answer mes_yes", "show");
            Assert.Contains("Editor entrySubjectText", shown);
            shown = app.Run("toggle cbContainsCodeID", "show");
            Assert.Contains("CodeIDHint", shown);
            shown = app.Run("type entrySubjectText Engine light", "tap Send", "answer mes_ok", "wait 1", "show");
            // The subject and body go out URL-encoded, so "[" becomes %5B and each space becomes
            // %20.
            Assert.Contains("subject=%5BSUPPORT%5D%20User%20Question&body=Engine%20light", shown);
            Assert.Contains("PAGE SettingsPage", shown);
        }

        [Fact]
        public void SimulationConnectsTheReaderAndFeedsTheLiveData()
        {
            ToMainMenu();
            // The reader status and adapter are recorded first so both can be put back after the
            // simulation stops.
            var was = Session.OBDReader.CurrentStatus;
            var adapter = SingletonSettings.OBD_ADAPTER;
            app.Run("tap StartSimulation", "wait 2");
            var shown = app.Run("show");
            Assert.DoesNotContain("\"StartSimulation\"", shown); // only Stop is offered while it runs
            // The DTC button must be enabled while the simulation feeds the reader.
            Assert.DoesNotContain("\"DTC\" (disabled)", shown);
            // After three seconds the live list must hold an engine speed row in the form "Engine
            // speed | number | rpm".
            Assert.Matches("Row \"Engine speed \\| [0-9.]+ \\| rpm\"", app.Run("tap LiveDataList", "wait 3", "show"));
            app.Run("back", "tap StopSimulation", "wait 1");
            Assert.Equal(OBDDataReaderStatus.Disconnected, Session.OBDReader.CurrentStatus);
            Assert.Equal(adapter, SingletonSettings.OBD_ADAPTER); // the adapter used before the simulation is back
            SingletonSettings.OBD_ADAPTER = adapter;
            // If the reader was connected before the test, it is connected again.
            if (was != OBDDataReaderStatus.Disconnected) app.Connect();
        }

        [Fact]
        public void MainMenuShowsTheStatusAndPicksAFoundUnit()
        {
            ToMainMenu();
            var was = Session.OBDReader.CurrentStatus;
            // A disconnect first makes the following connect start from a known state.
            Session.OBDReader.Disconnect();
            app.Connect();
            var shown = app.Run("wait 1", "show");
            Assert.Contains("Label \"Connected\"", shown);
            // Both units found on the bus, 7E8 and 7E9, appear together in the unit list.
            Assert.Contains("[7E8 | 7E9]", shown);
            var pids = PIDs.CurrentPIDsSet;
            app.Run("pick cbECUID 7E9");
            Assert.Equal("7E9", SingletonSettings.Instance.CurrentCanBusId);
            // Picking another unit must store its ID and replace the PID set object.
            Assert.NotSame(pids, PIDs.CurrentPIDsSet); // the PID lists are loaded again
            if (was == OBDDataReaderStatus.Disconnected) Session.OBDReader.Disconnect();
        }

        [Fact]
        public void LiveDataInTheMainMenuClosesWithBack()
        {
            ToMainMenu();
            var was = Session.OBDReader.CurrentStatus;
            app.Connect();
            // Both the page's own Back button and system back are checked. The Sort button appears
            // only on the live data view, while DTC appears only on the menu.
            foreach (var back in new[] { "tap Back", "back" })
            {
                Assert.Contains("Button \"Sort\"", app.Run("wait 1", "tap LiveData", "wait 1", "show"));
                var shown = app.Run(back, "show");
                Assert.Contains("Button \"DTC\"", shown);
                Assert.DoesNotContain("Button \"Sort\"", shown);
            }
            if (was == OBDDataReaderStatus.Disconnected) Session.OBDReader.Disconnect();
        }

        [Fact]
        public void ConvertersConvertBothWays()
        {
            var c = CultureInfo.InvariantCulture;
            Assert.Equal(false, new BoolToNegativeConverter().Convert(true, typeof(bool), null, c));
            Assert.Equal("#FFFF0000", new ColorToHexStringConverter().Convert(Color.Red, typeof(string), null, c));
            Assert.Equal(Color.Red, new ColorToHexStringConverter().ConvertBack("#FFFF0000", typeof(Color), null, c));
            Assert.Equal(DayOfWeek.Friday, new EnumToIntConverter().ConvertBack(5, typeof(DayOfWeek), null, c));
            // The parameter "0.00" is the format, so 3.14159 gives "3.14". Infinity becomes 0, an
            // empty string becomes "Noname", and "\r" becomes "\n".
            Assert.Equal("3.14", new DoubleToStringConverter().Convert(3.14159, typeof(string), "0.00", c));
            Assert.Equal(0d, new ExcludeInfinityFromDoubleConverter().Convert(double.PositiveInfinity, typeof(double), null, c));
            Assert.Equal("Noname", new EmptyStringToNonameConverter().Convert("", typeof(string), null, c));
            Assert.Equal("a\nb", new CarretReturnToNewLineConverter().Convert("a\rb", typeof(string), null, c));
        }
    }
}
