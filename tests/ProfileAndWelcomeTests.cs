/*
 * Drives the app with scripted commands (tap, wait, show) to check two things: choosing a profile
 * from the connection settings, and the first-launch welcome flow. One test checks brand sorting
 * directly. Each test starts from the home page through the fixture constructor. The welcome tests
 * set the EULA flag and then reopen the welcome page through the application's language-change
 * path.
 */
using CaltaZo.ProfilesV2;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class ProfileAndWelcomeTests
    {
        readonly AppFixture app;
        /// <summary>
        /// xUnit creates a new instance for each test while the collection fixture keeps app state,
        /// so Home() puts each test on a known page before its commands run.
        /// </summary>
        public ProfileAndWelcomeTests(AppFixture app) => (this.app = app).Home();

        [Fact]
        public void ProfileSelectorPicksBrandAndProfile()
        {
            var shown = app.Run("wait 2", "tap Settings", "wait 1", "tap ConnectionSettings", "wait 1", "tap Profile", "wait 2", "show");
            Assert.Contains("Row \"STOCK_OBD2_PROFILE\"", shown);
            // The numeric taps address rows by their position in the shown list, so they depend on
            // the brand and profile order displayed above.
            app.Run("tap 4", "wait 1", "tap 6", "wait 1");
            Assert.Equal("STOCK_OBD2_PROFILE", Profiles.Current.SelectedProfileV2.Name);
            Assert.Equal("STOCK_OBD2_PROFILE", SharedSettings.Current.SelectedProfileV2Name);
            Assert.NotNull(Profiles.Current.SelectedProfileV2.PIDs[12]);
            Assert.Contains("PAGE SimpleMainPage", app.Run("show"));
        }

        [Fact]
        public void BrandSortPutsExperimentalProfilesLast()
        {
            // The expected order B, Z, A_Experimental shows that experimental names go last even
            // though A would otherwise sort first.
            var c = new BrandCollection("b", new[] { new OBDReaderProfileV2 { Name = "A_Experimental" }, new OBDReaderProfileV2 { Name = "Z" }, new OBDReaderProfileV2 { Name = "B" } });
            c.Sort();
            Assert.Equal(new[] { "B", "Z", "A_Experimental" }, System.Linq.Enumerable.Select(c, p => p.Name));
        }
    
        static void Welcome() => ((CaltaZo.App)Xamarin.Forms.Application.Current).ChangeLanguageAndGoToWelcomePage();

        [Fact]
        public void FirstLaunchShowsTheWelcomePageThenTheMainMenu()
        {
            GlobalSettings.IsEULAShow = true;
            Welcome();
            Assert.Contains("PAGE WelcomePage1V4", app.Run("wait 2", "show"));
            app.Run("tap Agree", "tap Diesel", "tap FuelNext", "wait 1");
            Assert.False(GlobalSettings.IsEULAShow);
            var rows = app.Run("show");
            Assert.DoesNotContain("Button \"Agree\"", rows);
            // Row 26 is also chosen by position, so a change in the list shown after the profile
            // tap would change what this selects.
            app.Run("tap STOCK_OBD2_PROFILE", "wait 1", "tap 26", "wait 1");
            Assert.Contains("PAGE SimpleMainPage", app.Run("show"));
            Assert.Equal("STOCK_OBD2_PROFILE", Profiles.Current.SelectedProfileV2.Name);
            Welcome();
            Assert.Contains("PAGE SimpleMainPage", app.Run("wait 2", "show"));
        }

        [Fact]
        public void DisagreeingKeepsTheWelcomePageAtTheNextStart()
        {
            GlobalSettings.IsEULAShow = true;
            Welcome();
            app.Run("wait 2", "tap Disagree");
            Welcome();
            Assert.Contains("PAGE WelcomePage1V4", app.Run("wait 2", "show"));
            app.Run("tap Back", "wait 1");
            Assert.Contains("PAGE SimpleMainPage", app.Run("show"));
            // Settings outlive the test in the shared collection, so the disagreement flag is
            // cleared here to keep later welcome runs from starting in the disagreed state.
            GlobalSettings.IsDisagreeEULA = false;
        }
    }
}
