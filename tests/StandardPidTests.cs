/*
 * Checks standard OBD-II PID decoding two ways: against the connected adapter's live values and
 * against fixed data bytes. Read sends a request for a PID key, strips the first two reply bytes
 * and decodes the rest with that PID's own formula. The theory table pairs payload bytes with the
 * value each key should decode to.
 */
using System.Linq;
using System.Threading.Tasks;
using CaltaZo;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Settings;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class StandardPidTests
    {
        readonly AppFixture app;
        public StandardPidTests(AppFixture app) => this.app = app.Home();

        static async Task<double> Read(string key)
        {
            var pid = (PIDWithFloatValueFormula)PIDs.CurrentPIDsSet[key];
            var reply = await Session.OBDReader.SendRequestAsync(new OBDRequest(key));
            // Skip(2) drops the mode and PID echo, so Decode receives only the data bytes, in the
            // same form as the bare payloads in the theory.
            pid.Decode(reply.First().Value.Skip(2).ToArray(), System.TimeSpan.Zero, reply.First().Key);
            return pid.Value;
        }

        /// <summary>The main page loads the standard PIDs; with the car connected they decode its changing values.</summary>
        [Fact]
        public async Task StandardPidsDecodeTheCarsLiveValues()
        {
            app.Run("wait 1");
            Assert.NotNull(PIDs.CurrentPIDsSet["010C"]);
            // The test connects only when the reader is disconnected, because the collection
            // shares one session that another test may already have opened.
            if (Session.OBDReader.CurrentStatus == OBDDataReaderStatus.Disconnected)
                await Session.OBDReader.Connect(ConnectionTypes.WiFi, AppFixture.Adapter);
            Assert.InRange(await Read("010C"), 700, 900);
            // The speed ramps 0..120 km/h and back, holding 120 for 6 s and 0 for 4 s: within 12 s it changes.
            double speed = await Read("010D");
            bool changed = false;
            for (int i = 0; i < 4 && !changed; i++)
            {
                app.Run("wait 3");
                changed = speed != await Read("010D");
            }
            Assert.True(changed);
        }

        /// <summary>
        /// For 010C, the bytes 0x1A,0xF8 form 6904, and a quarter of that is 1726 rpm. For 010E, a
        /// zero byte decodes to the bottom of the range, -64.
        /// </summary>
        [Theory]
        [InlineData("010C", new byte[] { 0x1A, 0xF8 }, 1726)]
        [InlineData("0105", new byte[] { 0x7B }, 83)]
        [InlineData("010D", new byte[] { 0x40 }, 64)]
        [InlineData("0106", new byte[] { 0x80 }, 0)]
        [InlineData("0142", new byte[] { 0x30, 0xD4 }, 12.5)]
        [InlineData("010E", new byte[] { 0x00 }, -64)]
        public void StandardFormulas(string key, byte[] data, double value)
        {
            // All protocol PIDs are loaded first so that CurrentPIDsSet holds the key before it is
            // looked up.
            PID.GetAllProtocolPIDS();
            var pid = (PIDWithFloatValueFormula)PIDs.CurrentPIDsSet[key];
            pid.Decode(data, System.TimeSpan.Zero, null);
            Assert.Equal(value, pid.Value, 3);
            Assert.True(pid.IsAvailable);
        }
    }
}
