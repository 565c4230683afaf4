/*
 * Lists Volvo SPA control units on 29-bit CAN, building a new instance per unit on each access
 * from a short name and request and response headers.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace CaltaZo.ECUModels
{
    internal partial class VolvoSPA29bitECU : CAN29bitECU
    {
        public static IReadOnlyList<IECU> ECUs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each response header swaps the last two bytes of the request: ECM sends on
                // 18DA00FA and answers on 18DAFA00.
                return new List<IECU>
                {
                    new VolvoSPA29bitECU("ECM", "18DA00FA", "18DAFA00"),
                    new VolvoSPA29bitECU("TECM", "18DA01FA", "18DAFA01"),
                    new VolvoSPA29bitECU("PSCM", "18DA02FA", "18DAFA02"),
                    new VolvoSPA29bitECU("CECM(PIM)", "18DA03FA", "18DAFA03"),
                    new VolvoSPA29bitECU("SRS", "18DA05FA", "18DAFA05"),
                    new VolvoSPA29bitECU("EACM", "18DA06FA", "18DAFA06"),
                    new VolvoSPA29bitECU("DIM", "18DA0CFA", "18DAFA0C"),
                    new VolvoSPA29bitECU("DDM", "18DA1AFA", "18DAFA1A"),
                    new VolvoSPA29bitECU("PDM", "18DA31FA", "18DAFA31"),
                    new VolvoSPA29bitECU("TSM", "18DA32FA", "18DAFA32")
                };
            }
        }
    }
}
