/*
 * Drives the app through the fixture's scripted commands and checks the text they print. The areas
 * covered are settings backup and restore, settings import, the garage page, the purchase page,
 * the licence check and the ad views. Most tests first point APP_HOME at a new temporary path so
 * they start on a fresh phone. Dispose puts the fixture's home back afterwards. Open pushes a page
 * onto the main navigation stack through HostPlatform.Run and returns what the app shows once it
 * settles; its first call in the process waits longer for the app to start.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using CaltaZo;
using CaltaZo.Garage;
using CaltaZo.Settings;
using ICSharpCode.SharpZipLib.Zip;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class BackupGarageAndPurchaseTests : IDisposable
    {
        readonly AppFixture app;
        /// <summary>
        /// Read when the instance is built, before any test in it changes APP_HOME, so Dispose can
        /// put back the fixture's value.
        /// </summary>
        readonly string home = Environment.GetEnvironmentVariable("APP_HOME");
        public BackupGarageAndPurchaseTests(AppFixture app) => this.app = app.Home();

        // Each test may use phones of its own; the next one finds the fixture's again (settings and garage).
        public void Dispose()
        {
            // Set back first, so the reload and the garage_cars read below happen against the
            // fixture's home rather than the test's; "[]" gives an empty garage when the key is
            // absent.
            Environment.SetEnvironmentVariable("APP_HOME", home);
            SharedSettings.Reload();
            App.MyGarage.Restore(Preferences.Get("garage_cars", "[]"));
        }

        /// <summary>
        /// Static, so it is shared by every instance xUnit builds for the tests of this class; only
        /// the first Open in the process waits 2 seconds.
        /// </summary>
        static bool started;
        string Open(Func<Page> page)
        {
            if (!started) app.Run("wait 2");
            started = true;
            // The factory is called inside HostPlatform.Run, so the page is built in the same
            // context that pushes it.
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(page()));
            return app.Run("wait 1", "show");
        }

        /// <summary>
        /// The GUID in "N" format adds 32 hex digits without hyphens, so every call gives a new
        /// directory even for the same name.
        /// </summary>
        static string Home(string name) => Path.Combine(Path.GetTempPath(), "app-home-h-" + name + Guid.NewGuid().ToString("N"));

        // Backs up on one phone and restores on a fresh one through the import button.
        string BackupThenRestoreOnFreshHome(Action<string> beforeImport = null)
        {
            // Kept here and put back in the finally, so the fresh home used for the import never
            // outlives this call.
            var home = Environment.GetEnvironmentVariable("APP_HOME");
            Open(() => new SettingsBackup());
            // The output of the backup is kept and put in front of the returned text, so callers
            // can assert on both phones.
            var made = app.Run("tap dashboard_Backup", "answer OK");
            // Takes the first zip in the backups folder of the current home; indexing [0] throws
            // when the backup made none.
            var zip = Directory.GetFiles(Path.Combine(FileSystem.AppDataDirectory, "backups"), "*.zip")[0];
            // Lets a test rewrite the backup zip before it is imported.
            beforeImport?.Invoke(zip);
            try
            {
                Environment.SetEnvironmentVariable("APP_HOME", Home("fresh"));
                // APP_PICK names the file the import button picks.
                Environment.SetEnvironmentVariable("APP_PICK", zip);
                Open(() => new SettingsBackup());
                // After the restore's output come the restored values, each after a "|": four from
                // the OBD2 and dashboard_2 shares, then three from the default share. A missing
                // key prints nothing, so two pipes stand side by side.
                return made + app.Run("tap droid_ImportFromFile", "answer OK", "tap backup_", "tap ios_RestoreBackup", "answer OK", "back", "back")
                    + $"|{Preferences.Get("PREFERENCE_TRYTOCONNECTATSTART", null, "OBD2")}|{Preferences.Get("PREFERENCE_COUNTRY", null, "OBD2")}|{Preferences.Get("OTHER", null, "OBD2")}|{Preferences.Get("DASHBOARD_ECOF", null, "dashboard_2")}"
                    + $"|{Preferences.Get("FontScaleModifierPercent", null)}|{Preferences.Get("ConnectOnLaunch", null)}|{Preferences.Get("garage_cars", null)}";
            }
            finally { Environment.SetEnvironmentVariable("APP_HOME", home); Environment.SetEnvironmentVariable("APP_PICK", null); }
        }

        [Fact]
        public void BackupRestoresTheSettingsOnAFreshPhone()
        {
            // A new home, so the backup holds only what this test sets.
            Environment.SetEnvironmentVariable("APP_HOME", Home("b1"));
            Preferences.Set("PREFERENCE_TRYTOCONNECTATSTART", "True", "OBD2");
            Preferences.Set("PREFERENCE_COUNTRY", "de"); // only in the default share
            // The app's own settings and its garage come back too.
            Session.Settings.FontScaleModifierPercent = 120;
            Session.Settings.ConnectOnLaunch = true;
            // The garage is saved in the garage_cars preference, whose JSON is checked after the
            // restore.
            App.MyGarage.SaveCar(new MyCar { Name = "Backup car" });
            var shown = BackupThenRestoreOnFreshHome();
            Assert.Contains("droid_BackupSavedTo", shown);
            Assert.Contains("ios_RestoreFinishedTitle", shown);
            // Traced: TRYTOCONNECTATSTART True, COUNTRY "de" (set in the default share, read here
            // from OBD2), OTHER and DASHBOARD_ECOF empty, then 120.0, true and the start of the
            // garage JSON.
            Assert.Contains("|True|de|||120.0|true|[", shown);
            Assert.Contains("\"Backup car\"", shown);
        }

        [Fact]
        public void SettingsImportSetsNoPurchaseAndNeverLowersTheCodingCounter()
        {
            Environment.SetEnvironmentVariable("APP_HOME", Home("paid"));
            // Reloaded after the home changes, so the counter below is set on the settings of this
            // fresh home.
            SharedSettings.Reload();
            SharedSettings.Current.CodingsCounter = 3;
            SharedSettings.Current.ImportJSON("{\"IsProPurchased230\":\"true\",\"AdsProductPurchased\":\"true\",\"CodingsCounter\":\"0\",\"ConnectOnLaunch\":\"true\"}");
            // Both purchase keys are dropped; a CodingsCounter of 0 does not lower the 3 set
            // above, while ConnectOnLaunch is taken.
            Assert.Null(Preferences.Get("IsProPurchased230", null));
            Assert.False(SharedSettings.Current.AdsProductPurchased);
            Assert.Equal(3, SharedSettings.Current.CodingsCounter);
            Assert.True(SharedSettings.Current.ConnectOnLaunch);
            SharedSettings.Current.ImportJSON("{\"CodingsCounter\":\"7\"}");
            // A higher counter is taken: 3 becomes 7.
            Assert.Equal(7, SharedSettings.Current.CodingsCounter);
        }

        [Fact]
        public void RestoreTakesOnlyListedKeysIntoTheirGroups()
        {
            Environment.SetEnvironmentVariable("APP_HOME", Home("b2"));
            var shown = BackupThenRestoreOnFreshHome(zip =>
            {
                // File.Create truncates the backup, so it then holds only the one settings.txt
                // entry; the using disposes the stream when the lambda ends, before the import
                // reads the file.
                using var z = new ZipOutputStream(File.Create(zip));
                z.PutNextEntry(new ZipEntry("settings.txt"));
                // "PREFERENCE_COUNTRY = de=x" keeps "de=x", the text after the first "=", with the
                // spaces trimmed. OTHER is not taken, and the line without "=" is skipped. The
                // [DASHBOARD_2] header sends DASHBOARD_ECOF into the dashboard_2 share.
                var text = Encoding.UTF8.GetBytes("PREFERENCE_COUNTRY = de=x\r\nOTHER=1\r\nno equals sign\r\n[DASHBOARD_2]\r\nDASHBOARD_ECOF=5\r\n");
                z.Write(text, 0, text.Length);
            });
            // Traced: TRYTOCONNECTATSTART empty, COUNTRY de=x, OTHER empty, DASHBOARD_ECOF 5, and
            // the three default-share values empty because the zip was replaced.
            Assert.EndsWith("||de=x||5|||", shown);
        }

        [Fact]
        public void GarageAddsEditsAndSwitchesCarsWithTheirSettings()
        {
            // As the main menu opens it (once the app is up); a car shows at once and the editor closes on OK.
            for (int i = 0; i < 10 && !app.Run("show").Contains("PAGE SimpleMainPage"); i++) app.Run("wait 1");
            // Set only once the main page is up, so the garage opens on a fresh phone.
            Environment.SetEnvironmentVariable("APP_HOME", Home("g"));
            var shown = app.Run("tap Garage", "tap text_new_car", "type txtName Golf", "type txtYear 2015", "tap button_ok", "show");
            Assert.Contains("Row \"Golf\"", shown);
            Assert.DoesNotContain("Popup \"", shown);
            // Adds Polo, then renames Golf to Golf GTI; the year typed at creation must survive
            // the edit.
            shown = app.Run("tap text_new_car", "type txtName Polo", "tap button_ok", "tap Golf", "tap text_edit_car", "type txtName Golf GTI", "tap button_ok", "show");
            Assert.Contains("Row \"Golf GTI\"", shown);
            Assert.Equal(2015, App.MyGarage.First(c => c.Name == "Golf GTI").Year);

            // Double-tapping a row asks whether to switch, and "yes" confirms.
            void SwitchTo(string name) => app.Run("doubletap " + name, "wait 1", "answer yes", "wait 1");
            // Each car keeps its own SelectedBrand: VW is set while Golf GTI is chosen and Skoda
            // while Polo is, and switching back brings each one back.
            SwitchTo("Golf GTI");
            Session.Settings.SelectedBrand = "VW";
            SwitchTo("Polo");
            Session.Settings.SelectedBrand = "Skoda";
            SwitchTo("Golf GTI");
            Assert.Equal("VW", Session.Settings.SelectedBrand);
            SwitchTo("Polo");
            Assert.Equal("Skoda", Session.Settings.SelectedBrand);

            // A car deleted while the switch is asked can't be chosen: the error is shown.
            shown = app.Run("doubletap Polo", "wait 1");
            // Deleted between the double tap and the "yes", so the confirmed switch refers to a
            // car no longer in the garage.
            App.MyGarage.DeleteCar(App.MyGarage.First(c => c.Name == "Polo"));
            shown += app.Run("answer yes", "wait 1", "answer OK", "wait 1", "answer OK");
            Assert.Contains("text_error_conn_proceed", shown);
            Assert.Contains("text_error_selectcar", shown);
            // Changing the car closes the garage back to the main menu.
            Assert.Contains("PAGE SimpleMainPage", app.Run("tap text_change_car", "wait 1", "show"));
        }

        // Cancel in the car editor leaves the garage as stored: the list, and the next save, keep the car as it was.
        [Fact]
        public void GarageCancelKeepsTheCarAsStored()
        {
            // Waits up to ten rounds of one second for the main page.
            for (int i = 0; i < 10 && !app.Run("show").Contains("PAGE SimpleMainPage"); i++) app.Run("wait 1");
            Environment.SetEnvironmentVariable("APP_HOME", Home("c"));
            // "Polo X" is typed and then cancelled; adding "Up" afterwards saves the garage, which
            // is the save checked at the end.
            var shown = app.Run("tap Garage", "tap text_new_car", "type txtName Polo", "tap button_ok", "tap Polo", "tap text_edit_car", "type txtName Polo X", "tap button_cancel",
                "tap text_new_car", "type txtName Up", "tap button_ok", "show", "back");
            Assert.Contains("Row \"Polo\"", shown);
            // Only the output after the cancel is searched, because the text before it can hold
            // the typed name.
            Assert.DoesNotContain("Polo X", shown.Split("button_cancel").Last());
            Assert.DoesNotContain("Polo X", Preferences.Get("garage_cars", ""));
        }

        [Fact]
        public void PurchasePageListsProductsAndStaysFreeWhenTheStoreIsUnpaid()
        {
            // The store has no purchase and the app is free (another test may have bought the paid version).
            ((System.Collections.Generic.HashSet<string>)typeof(Billing.Store).GetField("paid", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            // Cleared so the checks below see only changes made by this test.
            App.HUD = false;
            Open(() => new InAppPurchasePage());
            // Laid out at a phone's size (the host lays out no page): its settings handler sizes its last row from the height.
            var page = (Page)Application.Current.MainPage.Navigation.NavigationStack[^1];
            HostPlatform.Run(() => page.Layout(new Rectangle(0, 0, 360, 720)));
            var shown = app.Run("tap purchaseButton", "show");
            Assert.Contains("premium", shown);
            Assert.Contains("merge", shown);
            // With nothing paid, Buy and Restore purchases both end in failedPurchase, and HUD
            // stays false.
            shown = app.Run("tap Buy", "wait 1", "show", "tap ios_RestorePurchases", "wait 1");
            Assert.Contains("failedPurchase", shown);
            Assert.False(App.HUD);

            // Once premium is paid in the store, Buy sets HUD and the Buy button shows disabled.
            Billing.Store.SetPurchased("premium");
            shown = app.Run("tap Buy", "wait 1", "show", "back");
            Assert.True(App.HUD);
            Assert.Contains("Buy\" (disabled)", shown);
            // Cleared again so later tests start from the free app.
            App.HUD = false;
        }

        [Fact]
        public void LicenceServerRefusesTheProCheck()
        {
            var checker = typeof(App).Assembly.GetType("CaltaZo.InApp.ScanXChecker");
            var check = checker.GetMethod("CheckIfPersonhasPremium", BindingFlags.NonPublic | BindingFlags.Static);
            // The method returns a Task; its Result is read by reflection because the result type
            // is not named here.
            var task = (System.Threading.Tasks.Task)check.Invoke(null, new object[] { "SN1", "key", "dev", "SN1", "name" });
            task.Wait();
            Assert.Equal("NotValid", task.GetType().GetProperty("Result").GetValue(task).ToString());
            // The VALIDNAME field's value is a preference key; null means the refused check stored
            // nothing under it.
            Assert.Null(Preferences.Get(checker.GetField("VALIDNAME").GetValue(null) as string, null));
        }

        [Fact]
        public void AdViewsShowNothingAndKeepTheirPage()
        {
            var ad = new ComplexAdView();
            var shown = Open(() => new ContentPage { Content = new StackLayout { Children = { new AdMobView(), ad, new Label { Text = "body" } } } });
            // Laid out at 300 by 50 so the ad view goes through layout before the page is shown.
            HostPlatform.Run(() => ad.Layout(new Rectangle(0, 0, 300, 50)));
            shown += app.Run("show", "back");
            Assert.Contains("\"body\"", shown);
            Assert.DoesNotContain("EXCEPTION", shown);
        }
    }
}
