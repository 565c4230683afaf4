/*
 * Subclass of the 29-bit CAN ECU that adds only a static ECUs list, which has no initializer.
 */
using CaltaZo.OBD2;
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class FiatCAN29bitECU : CAN29bitECU
    {
        public static IReadOnlyList<IECU> ECUs { get; }
    }
}
