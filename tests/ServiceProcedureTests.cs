/*
 * Runs service procedures from the coding menu's service group and checks the status text each one
 * leaves on screen. RunProcedure opens a named entry, taps Start, waits the given number of
 * seconds and returns everything shown. One test reads and writes a dashboard clock register
 * directly through the reader to see what a procedure changed. Another drives a procedure object
 * without the UI after pointing its request header elsewhere. Dispose disconnects the reader after
 * each test.
 */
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
    public class ServiceProcedureTests : System.IDisposable
    {
        readonly AppFixture app;
        public ServiceProcedureTests(AppFixture app) => this.app = app.Home();
        public void Dispose() => Session.OBDReader.Disconnect();

        /// <summary>
        /// The wait must be long enough for the procedure to finish before show captures its status
        /// text, which is why callers pass different durations.
        /// </summary>
        string RunProcedure(string name, int seconds) =>
            app.OpenCoding("tap ServiceProcedures", "wait 2", "tap " + name, "wait 1", "tap Start", "wait " + seconds, "show", "back", "back");

        [Fact]
        public void NissanCvtResetReadsTheCounterSendsTheKeyAndReportsTheFailedCheck()
        {
            var shown = RunProcedure("NissanCVTReset", 3);
            Assert.Contains("автомобиля Nissan", shown);
            // Matching the whole step sequence as one string also checks the order of the steps.
            // The failed final check must keep the success message from appearing.
            Assert.Contains("36FA: True / Отправляем Security Key / Security Key: True / Reset: True False / UnknownError: Reset", shown);
            Assert.DoesNotContain("Сброс адаптаций успешно завершен", shown);
        }

        [Fact]
        public void MitsubishiCvtOilResetSendsSeedAndKeyFramesToTheGearbox()
        {
            var shown = RunProcedure("MitsuCVTOilReset", 3);
            Assert.Contains("3E: True / Читаем Security Acces / Отправляем Security Key / Security Key: False True / Reset: True False", shown);
        }

        [Fact]
        public void DaciaServiceResetShowsItsOwnBeforeTextAndSteps()
        {
            var shown = RunProcedure("DaciaServiceReset", 3);
            // The expected text begins with the procedure's own preparation instruction, ahead of
            // the shared key and reset steps.
            Assert.Contains("Включите зажигание и зафиксируйте педаль акселератора в 0% / 36FA: True / Отправляем Security Key / Security Key: True / Reset: True False", shown);
        }

        [Fact]
        public void SiriusThrottleResetGoesThroughAndShowsTheAfterText()
        {
            var shown = RunProcedure("SiriusD42ResetThrottle", 5);
            Assert.Contains("Включаем ДВС в турборежиме... / Читаем Security Acces / Отправляем Security Key / Security Key:  / Reset: True / Сброс адаптаций успешно завершен.", shown);
        }

        // Listing only reads the clock; the user's start writes it, within the free limit.
        [Fact]
        public void VolvoDashboardClockIsReadByTheListAndWrittenWhenStarted()
        {
            // Reads the register straight through the reader, so the check does not depend on what
            // the page displays.
            string Clock() => System.BitConverter.ToString(Session.OBDReader.RequestAsync("714", "22DDEE").Result.Data);
            string Start() => app.OpenCoding("tap ServiceProcedures", "wait 4", "show", "tap VolvoP3SetTimeDashboard", "wait 1", "tap Update", "wait 2", "show", "back", "back");
            var counter = SharedSettings.Current.CodingsCounter;
            // With the counter at the limit, the first Start must show CODING_LIMIT and leave the
            // register at its previous bytes, even though listing already read it.
            SharedSettings.Current.CodingsCounter = SharedSettings.CODING_LIMIT;
            string shown;
            try { shown = Start(); }
            finally { SharedSettings.Current.CodingsCounter = counter; }
            Assert.Contains("Row \"VolvoP3SetTimeDashboard / 4660 \"", shown);
            Assert.Contains("Label \"CODING_LIMIT / 71 02 DD EE\"", shown);
            Assert.Equal("62-DD-EE-12-34", Clock());
            // The finally block writes the original bytes back, so later runs start from the same
            // register value whatever the assertions do.
            try
            {
                // Purchased lifts the limit, so this Start writes, and the register then reads
                // back as zero bytes.
                Assert.Contains("Label \"OK / 71 02 DD EE\"", AppFixture.Purchased(Start));
                Assert.Equal("62-DD-EE-00-00", Clock());
            }
            finally { Session.OBDReader.RequestAsync("714", "2EDDEE1234").Wait(); }
        }

        [Fact]
        public void CvtResetOnAUnitThatDoesNotAnswerFailsEachCheck()
        {
            app.Connect();
            app.Run("wait 2");
            var model = new CodingListModel();
            model.SetGroup(CodingGroup.ServiceProcedures);
            var reset = (CaltaZo.Coding.Coding)model.FilteredCollection.First(c => c.Name == "NissanCVTReset");
            // Redirecting the requests to a header that gets no answer makes each check in the
            // procedure report False, and the procedure returns false.
            reset.RequestHeader = "7E5";
            Assert.False(reset.RunProcedure().Result);
            // The wait gives StateText time to catch up with the finished run before it is
            // inspected.
            app.Run("wait 1");
            Assert.Contains("36FA: False", reset.StateText);
            Assert.Contains("Reset: False False", reset.StateText);
        }
    }
}
