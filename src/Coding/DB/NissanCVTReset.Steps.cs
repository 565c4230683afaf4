using CaltaZo.DB;
using CaltaZo.OBD2;

namespace CaltaZo.Coding.DB
{
    /// <summary>Steps: read the CVT fluid counter (22 36FA), send the key frame, read the counter back.</summary>
    partial class NissanCVTReset
    {
        protected override void buildArguments(DiagLong diag)
        {
            diag.AddStep("36FA", () => requestKeyStrArray(diag.Device, new OBDRequest(new byte[] { 0x22 }), new[] { "36FA" }, diag.Semaphore));
            diag.AddStep("Security Key", () => requestKeyCalculate(diag.Device, null, diag.Progress, diag.Semaphore));
            diag.AddStep("Reset", () => getServiceAnswer(diag.Device, new OBDRequest(new byte[] { 0x22, 0x36, 0xFA }), diag.Semaphore));
        }
    }
}
