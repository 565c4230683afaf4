/*
 * Registers the CVT oil reset's steps on a long diagnostic in the order they run, and all the
 * steps share its device and semaphore.
 */
using CaltaZo.DB;
using CaltaZo.OBD2;

namespace CaltaZo.Coding.DB
{
    /// <summary>Steps: tester present (3E 00), the seed and key frames, tester present again.</summary>
    partial class MitsuCVTOilReset
    {
        protected override void buildArguments(DiagLong diag)
        {
            diag.AddStep("3E", () => requestKeyStrArray(diag.Device, new OBDRequest(new byte[] { 0x3E }), new[] { "00" }, diag.Semaphore));
            diag.AddStep("Security Key", () => requestKeyCalculate(diag.Device, null, diag.Progress, diag.Semaphore));
            // Sends the whole 3E 00 frame itself, where the first step passes 00 as a separate
            // argument.
            diag.AddStep("Reset", () => getServiceAnswer(diag.Device, new OBDRequest(new byte[] { 0x3E, 0x00 }), diag.Semaphore));
        }
    }
}
