using System.Linq;
using CaltaZo;
using CaltaZo.Coding;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class AreaFCodingTests
    {
        readonly AppFixture app;
        public AreaFCodingTests(AppFixture app) => this.app = app;

        // Connected to the adapter stand-in, the coding page opened as the main menu opens it.
        string OpenCoding(params string[] commands) => Open(() => new CodingModeSelection(), commands);

        string Open(System.Func<Page> page, params string[] commands)
        {
            if (Session.OBDReader.CurrentStatus != OBDDataReaderStatus.Connected && Session.OBDReader.CurrentStatus != OBDDataReaderStatus.DataReceiving)
                Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter).Wait();
            app.Run("wait 2");
            HostPlatform.Run(() => Application.Current.MainPage.Navigation.PushAsync(page()));
            return app.Run(new[] { "wait 1" }.Concat(commands).ToArray());
        }

        [Fact]
        public void ServiceProcedureRunsItsStepsOnTheEngine()
        {
            var shown = OpenCoding("show", "tap ServiceProcedures", "wait 2", "show", "tap DPFServiceRegenerationWhileDriving", "wait 1", "tap Start", "wait 2", "show", "tap Status", "wait 2", "show");
            Assert.Contains("Start: 71 01 F0 0B", shown);
        }
    
        [Fact]
        public void CustomOptionCodingIsListedAndChangedOnTheCluster()
        {
            var list = new CustomCodingsListViewModel();
            list.Load();
            var shown = Open(() => new CaltaZo.Settings.CustomCodingEditor(list, null), "type entryName Needle sweep", "type entryRequestHeader 714", "type entryReadAddress 22E6",
                "tap AddOption", "tap AddOption", "tap 17", "wait 1");
            shown = OpenCoding("tap Other", "wait 2", "show", "tap Needle sweep", "wait 1", "show", "tap 2", "tap Update", "wait 2", "show", "back", "back", "wait 1");
            shown += OpenCoding("tap Other", "wait 2", "show");
            Assert.Contains("Needle sweep / 1 mes_new", shown);
            Assert.Contains("Needle sweep / 0 mes_new", shown);
        }
    }
}
