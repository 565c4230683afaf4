using CaltaZo.DB;
using CaltaZo.OBD2;

namespace CaltaZo.Coding.DB
{
    /// <summary>Steps: the key sequence, then the unit's reset (11 01) so that it learns the throttle anew.</summary>
    partial class SiriusD42ResetThrottle
    {
        protected override void buildArguments(DiagLong diag)
        {
            diag.AddStep("Security Key", () => requestKeyCalculate(diag.Device, null, diag.Progress, diag.Semaphore));
            diag.AddStep("Reset", () => getServiceAnswerReset(diag.Device, new OBDRequest(new byte[] { 0x11, 0x01 }), diag.Semaphore));
        }
    }
}
