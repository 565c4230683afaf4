/*
 * Drives the app through the fixture's scripted commands to check the settings information page:
 * its links, the developer sections unlocked by a logo double tap, in-app purchases turned on by a
 * partner code, and the profile update that clears downloaded files. Each test starts from the
 * home page, and the commands' returned text is searched for page, row and link markers. Tests
 * that change SharedSettings.Current or App.EnableIap reset them in finally blocks, because that
 * state outlives the test. The Page property reads whichever page the live navigation state shows
 * at the moment it is called.
 */
using System.IO;
using System.Linq;
using CaltaZo;
using CaltaZo.Settings;
using CaltaZo.Settings.SettingsV3;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another and hands them the same AppFixture,
    /// so these tests never drive the app at the same time.
    /// </summary>
    [Collection("app")]
    public class InfoSettingsTests
    {
        readonly AppFixture app;
        /// <summary>
        /// Home sends the app back to its home page before each test, and its result is kept as the
        /// fixture.
        /// </summary>
        public InfoSettingsTests(AppFixture app) => this.app = app.Home();

        static SettingsInfoV3 Page
        {
            get
            {
                var nav = Xamarin.Forms.Application.Current.MainPage.Navigation;
                // The top modal page wins over the navigation stack, so a page opened modally is
                // found before the page under it.
                var top = nav.ModalStack.LastOrDefault() ?? nav.NavigationStack.Last();
                // When the top page is a NavigationPage, its current page is taken instead; the
                // cast throws if the page shown is not the info page.
                return (SettingsInfoV3)((top as Xamarin.Forms.NavigationPage)?.CurrentPage ?? top);
            }
        }

        /// <summary>The settings menu opens the info page; its links open the manual, the app's page and the purchase page.</summary>
        [Fact]
        public void InfoPageOpensFromSettingsAndItsLinksOpenTheirPages()
        {
            var shown = app.Run("wait 1", "tap Settings", "tap Information", "show");
            Assert.Contains("PAGE SettingsInfoV3", shown);
            Assert.Contains("RadioButton btnRefreshProfiles \"Internet\"", shown);
            // With no partner codes set, the developer section is absent from the page.
            Assert.DoesNotContain("SendCommands", shown);
            // A tapped link shows up as an OPEN line with its address, so the target can be
            // checked without leaving the app.
            Assert.Contains("OPEN https://help.example/connection-guide", app.Run("tap codingDB_Manual_Name"));
            Assert.Contains("OPEN https://site.example/", app.Run("tap AppTitle"));
            Assert.Contains("PAGE InAppPurchasePage", app.Run("tap Pro", "show"));
        }

        /// <summary>A double tap on the logo turns the developer sections on only with both partner codes right, and off otherwise.</summary>
        [Fact]
        public void LogoDoubleTapShowsTheDeveloperSectionsOnlyWithBothPartnerCodes()
        {
            try
            {
                // The codes are only typed here and take effect at the double tap, which reads
                // both fields.
                app.Run("wait 1", "tap Settings", "tap Information", "type entryPartnerCode1 665423", "type entryPartnerCode2 324423");
                var logo = (MR.Gestures.Image)Page.FindByName("imgLogo");
                // RaiseTapped is given a count of two, the double tap the logo reacts to.
                logo.RaiseTapped(2);
                // With both codes right, DeviceMode becomes 3, which shows the OBD2, SendCommands
                // and KeyCommands sections but not Desktop.
                Assert.Equal(3, SharedSettings.Current.DeviceMode);
                var shown = app.Run("show");
                Assert.Contains("OBD2", shown);
                Assert.Contains("SendCommands", shown);
                Assert.Contains("KeyCommands", shown);
                Assert.DoesNotContain("Desktop", shown);

                // One changed digit makes the pair wrong, so the next double tap sets DeviceMode
                // back to 0.
                app.Run("type entryPartnerCode2 324424");
                logo.RaiseTapped(2);
                Assert.Equal(0, SharedSettings.Current.DeviceMode);
                Assert.DoesNotContain("SendCommands", app.Run("show"));
            }
            finally
            {
                // Resets every value this test may have changed, so later tests open the page
                // without the developer sections.
                SharedSettings.Current.DeviceMode = 0;
                SharedSettings.Current.SkipMainScreenLink = false;
                SharedSettings.Current.PartnerCode1 = SharedSettings.Current.PartnerCode2 = string.Empty;
            }
        }

        /// <summary>Either partner code set to the purchase code turns in-app purchases on when the page next appears.</summary>
        [Fact]
        public void PurchaseCodeInEitherFieldEnablesInAppPurchases()
        {
            try
            {
                app.Run("wait 1", "tap Settings", "tap Information");
                // The code is read when the page appears, so each change is followed by back and a
                // new tap on Information before the flag is checked.
                Assert.False(App.EnableIap);
                app.Run("type entryPartnerCode2 297839.0", "back", "tap Information");
                Assert.True(App.EnableIap);
                app.Run("type entryPartnerCode2 29783", "back", "tap Information");
                Assert.False(App.EnableIap);
            }
            finally
            {
                SharedSettings.Current.PartnerCode1 = SharedSettings.Current.PartnerCode2 = string.Empty;
                // EnableIap is static and is not reset by clearing the codes, so it is set back
                // here as well.
                App.EnableIap = false;
            }
        }

        /// <summary>Updating the profiles clears the work folder's files and libraries and the profile's scripts, then bumps the profile version.</summary>
        [Fact]
        public void ProfilesUpdateClearsDownloadedFilesAndBumpsTheProfileVersion()
        {
            // Seeds the cache folder with a file and a lib subfolder, and the profile's scripts
            // folder with a file, so the update has something to remove.
            var work = Xamarin.Essentials.FileSystem.CacheDirectory;
            Directory.CreateDirectory(Path.Combine(work, "lib", "old"));
            File.WriteAllText(Path.Combine(work, "old.bin"), "x");
            var scripts = Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, Shared.ActualProfile, Shared.ScriptsFolder);
            Directory.CreateDirectory(scripts);
            File.WriteAllText(Path.Combine(scripts, "s.txt"), "x");
            // The version before the update is kept so that the check below can expect exactly one
            // more.
            int version = Shared.ProfileVersion;

            // Internet is the btnRefreshProfiles radio button; the TTS message in the output shows
            // that the update has run.
            Assert.Contains("TTS button created", app.Run("wait 1", "tap Settings", "tap Information", "tap Internet", "wait 1"));
            Assert.False(File.Exists(Path.Combine(work, "old.bin")));
            Assert.False(Directory.Exists(Path.Combine(work, "lib", "old")));
            Assert.Empty(Directory.GetFiles(scripts));
            Assert.Equal(version + 1, Shared.ProfileVersion);
        }
    }
}
