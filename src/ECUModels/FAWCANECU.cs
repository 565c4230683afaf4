/*
 * Subclass of the 11-bit CAN ECU whose optional constructor arguments default to null read and
 * clear commands and an open-session string of "1001"; its static ECUs list has no initializer.
 */
using CaltaZo.OBD2;
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    internal class FAWCANECU : CAN11bitECU
    {
        public FAWCANECU(string name, string request, string response, string[] readDtcCommands = null, string clearDtcCommands = null, string openSession = "1001")
        {
        }

        public static IReadOnlyList<IECU> ECUs { get; }
    }
}
