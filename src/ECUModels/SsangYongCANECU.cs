/*
 * Lists five SsangYong ECU entries. Each is given a name, eight-digit request and response
 * identifiers, and a Protocol command string set after construction.
 */
using CaltaZo.DTC;
using CaltaZo.OBD2;
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    partial class SsangYongCANECU : CAN11bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new SsangYongCANECU("ECU", "18DA10F1", "18DAF110")
            {
                // The response swaps the last two bytes of the request, for example 18DA10F1 and
                // 18DAF110. Both ECU entries end their Protocol with SPA5, and the rest end with
                // SPA6.
                Protocol = "ATD1;ATPP2DSV0F;SPA5"
            },
            new SsangYongCANECU("ECU", "18DA12F1", "18DAF112")
            {
                Protocol = "ATD1;ATPP2DSV0F;SPA5"
            },
            new SsangYongCANECU("ESP", "18DA18F1", "18DAF118")
            {
                Protocol = "ATD1;ATPP2DSV0F;SPA6"
            },
            new SsangYongCANECU("EPS", "18DA20F1", "18DAF120")
            {
                Protocol = "ATD1;ATPP2DSV0F;SPA6"
            },
            new SsangYongCANECU("IMMO", "18DA22F1", "18DAF122")
            {
                Protocol = "ATD1;ATPP2DSV0F;SPA6"
            }
        };

        /// <summary>
        /// Passes only the name and request to the base.
        /// </summary>
        public SsangYongCANECU(string name, string request)
            : base(name, request)
        {
        }
    }
}
