using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.DTC;
using CaltaZo.Settings;
using Host;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class AreaEDtcTests
    {
        readonly AppFixture app;
        public AreaEDtcTests(AppFixture app) => this.app = app;

        /// <summary>Connects the reader to the adapter stand-in once and opens a page on top.</summary>
        string Open(Page page)
        {
            if (Session.OBDReader.CurrentStatus == CaltaZo.OBD2.OBDDataReaderStatus.Disconnected)
                Session.OBDReader.Connect(ConnectionTypes.WiFi, "127.0.0.1:35123").GetAwaiter().GetResult();
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(page));
            return app.Run("wait 1", "show");
        }

        [Fact]
        public void WizardReadsThenClearsTheCodesOfItsUnits()
        {
            GlobalSettings.Instance.Settings.VehicleInEdit.Brand = null;
            Open(new DTCWizardStartPage());
            var shown = app.Run("tap Read DTC", "answer Ok", "tap Brand", "tap Toyota");
            Assert.Contains("Brand was not selected", shown);
            // the car has no Toyota ABS unit (7B0)
            GlobalSettings.Instance.Settings.VehicleInEdit.GetAllECUModels().Find(u => u.Name == "ABS").IsEcuSelected = "0";
            shown = app.Run("tap Read DTC", "tap Start", "wait 3", "show");
            Assert.Contains("P0301 Confirmed Cylinder 1 Misfire Detected", shown);
            Assert.Contains("P0420 Pending", shown);
            shown = app.Run("tap Clear", "wait 3", "tap Read", "wait 3", "show");
            Assert.DoesNotContain("P0301", shown);
        }
    }
}
