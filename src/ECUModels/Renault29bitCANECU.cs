/*
 * Builds two preset Renault 29-bit CAN unit definitions and exposes them as a static read-only
 * list. Each definition is a plain object initializer that fills in read requests, a general clear
 * request, a fault-clear request and a DTC read request. The static property initializer creates
 * the array once, when the class is first used, so every caller shares the same instances.
 */
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    /// <summary>
    /// Declares no logic of its own: each preset only assigns request objects to members it
    /// inherits from CAN29bitECU.
    /// </summary>
    class Renault29bitCANECU : CAN29bitECU
    {
        /// <summary>
        /// Two units that differ only in the 14000x clear suffix and whether 221810 may fail.
        /// </summary>
        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new Renault29bitCANECU
            {
                // The array keeps entries in the order written, so 221814 is listed before 221810
                // in both presets.
                ReadCommands = new[]
                {
                    new OBD2.OBDRequest(OBD2.OBD2Request.Partial22, "OBD22 221814", "221814") { IsOptional = true },
                    new OBD2.OBDRequest(OBD2.OBD2Request.Partial22, "OBD22 221810", "221810")
                },
                ClearCommands = new[]
                {
                    new OBD2.OBDRequest(OBD2.OBD2Request.Mode04, "OBD22 040001", "040001")
                },
                ClearFaultsCommand = new OBD2.OBDRequest(OBD2.OBD2Request.Mode04, "OBD22 140001", "140001")
                {
                    DescriptiveName = Localization.Texts.DSCClearFaults
                },
                ReadDtcCommand = new OBD2.OBDRequest(OBD2.OBD2Request.Mode03, "OBD22 19020C", "19020C")
                {
                    DescriptiveName = Localization.Texts.DSCReadingError
                }
            },
            new Renault29bitCANECU
            {
                ReadCommands = new[]
                {
                    new OBD2.OBDRequest(OBD2.OBD2Request.Partial22, "OBD22 221814", "221814") { IsOptional = true },
                    new OBD2.OBDRequest(OBD2.OBD2Request.Partial22, "OBD22 221810", "221810") { IsOptional = true }
                },
                ClearCommands = new[]
                {
                    new OBD2.OBDRequest(OBD2.OBD2Request.Mode04, "OBD22 040001", "040001")
                },
                ClearFaultsCommand = new OBD2.OBDRequest(OBD2.OBD2Request.Mode04, "OBD22 140003", "140003")
                {
                    DescriptiveName = Localization.Texts.DSCClearFaults
                },
                ReadDtcCommand = new OBD2.OBDRequest(OBD2.OBD2Request.Mode03, "OBD22 19020C", "19020C")
                {
                    DescriptiveName = Localization.Texts.DSCReadingError
                }
            }
        };
    }
}
