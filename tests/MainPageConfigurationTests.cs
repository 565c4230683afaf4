using System.Linq;
using CaltaZo;
using CaltaZo.ProfilesV2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class MainPageConfigurationTests
    {
        readonly AppFixture app;
        public MainPageConfigurationTests(AppFixture app) => this.app = app.Home();

        string Open()
        {
            app.Run("wait 1");
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(new MainPageConfigurationScreen()));
            return app.Run("wait 1", "show");
        }

        static string[] MainList() => App.MainMain2.ReturnList(App.MainMain2.GetListViewByPageName("MainPage")).ItemsSource.Cast<MainPageButton>().Select(b => b.Text).ToArray();

        /// <summary>The screen lists the main menu's buttons under their group; a selected button moves up and Apply gives the main page that order.</summary>
        [Fact]
        public void SelectedButtonMovesUpAndApplyKeepsTheOrder()
        {
            var shown = Open();
            Assert.Contains("PAGE MainPageConfigurationScreen", shown);
            Assert.Contains("Row \"MultiChart\"", shown);
            shown = app.Run("tap DTC", "show");
            Assert.Contains("Row \"MainPage\"", shown.Substring(shown.IndexOf("Button \"Up\"") - 20));
            app.Run("tap Up", "tap Apply");
            var order = MainList().ToList();
            Assert.Equal(order.IndexOf("MultiChart") - 1, order.IndexOf("DTC"));
            app.Run("tap Reset");
            Assert.Equal(new MainPage2().ReturnList(0).ItemsSource.Cast<MainPageButton>().Select(b => b.Text), MainList());
        }

        /// <summary>A button never leaves its group: the first one stays under the header, the last one stays last.</summary>
        [Fact]
        public void MovesStopAtTheGroupBounds()
        {
            Open();
            var before = MainList();
            app.Run($"tap {before[1]}", "tap Up", $"tap {before.Last()}", "tap Down", "tap Apply");
            Assert.Equal(before, MainList());
            Assert.Equal(MainPageButtonGroup.MainPageButtonType.ListStart, ((MainPageButton)App.MainMain2.ReturnList(0).ItemsSource.Cast<object>().First()).ButtonType);
        }

        /// <summary>At a new start the profile whose name the settings kept is the one in use, with its PIDs.</summary>
        [Fact]
        public void KeptProfileIsInUseAfterARestart()
        {
            CaltaZo.Common.DefaultProfilesHelper.InstallDefaults();
            var kept = SharedSettings.Current.SelectedProfileV2Name;
            try
            {
                SharedSettings.Current.SelectedProfileV2Name = "STOCK_OBD2_PROFILE";
                var restarted = new Profiles();
                Assert.Equal("STOCK_OBD2_PROFILE", restarted.SelectedProfileV2?.Name);
                Assert.NotNull(restarted.SelectedProfileV2.PIDs[12]);
            }
            finally { SharedSettings.Current.SelectedProfileV2Name = kept; }
        }
    }
}
