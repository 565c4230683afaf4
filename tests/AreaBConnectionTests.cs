using System.Linq;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class AreaBConnectionTests
    {
        readonly AppFixture app;
        public AreaBConnectionTests(AppFixture app) => this.app = app.Home();

        [Theory]
        [InlineData(ConnectionTypes.WiFi, null)]
        [InlineData(ConnectionTypes.Bluetooth, "OBDII")]
        [InlineData(ConnectionTypes.BluetoothLE, "00000000-0000-0000-0000-8cde52a0b1e7")]
        public async System.Threading.Tasks.Task ConnectsInitialisesAndFindsTheEcus(ConnectionTypes type, string device)
        {
            var reader = Session.OBDReader;
            Assert.Equal(OBDDataReaderStatus.Connected, await reader.Connect(type, device ?? AppFixture.Adapter));
            Assert.Equal(6, reader.CurrentProtocolNumber);
            Assert.Contains("7E8", reader.ECUHeaders.Select(h => h.Header));
            reader.Disconnect();
            Assert.Equal(OBDDataReaderStatus.Disconnected, reader.CurrentStatus);
        }
    }
}
