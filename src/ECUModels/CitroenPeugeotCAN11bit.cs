/*
 * Subclass of the 11-bit CAN ECU built from a name plus request and response strings; its static
 * ECUs list has no initializer.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class CitroenPeugeotCAN11bit : CAN11bitECU
    {
        public CitroenPeugeotCAN11bit(string name, string request, string response)
        {
        }

        public static IReadOnlyList<IECU> ECUs { get; }
    }
}
