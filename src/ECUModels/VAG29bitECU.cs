/*
 * Declares four VAG CAN 29-bit ECU entries through object initializers and adds a write-only
 * detection flag. Three entries pair a Manual read-DTC request with a Mode04 clear. The remaining
 * entry has no read-DTC request, sets useResponseAsDtc on its clear and adds Odometer and Speed
 * reads.
 */
using CaltaZo.OBD2;
using System.Collections.Generic;

namespace CaltaZo.ECUModels
{
    class VAG29bitECU : CAN29bitECU, IVagECU
    {
        private bool isDetectedAsExisting;

        public static IReadOnlyList<IECU> ECUs { get; } = new[]
        {
            new VAG29bitECU
            {
                // The first entry reads on 18DB33F1 but clears on 18DA00F1; the second and fourth
                // use one identifier for both.
                ReadDtcCommand = new OBDRequest(OBD2Request.Manual, "18DB33F1", "18DB33F1", "Read Dtc"),
                ClearCommands = new OBDRequest[]
                {
                    new OBDRequest(OBD2Request.Mode04,"18DA00F1", "18DA00F1", "Clear Dtc"),
                }
            },

            new VAG29bitECU
            {
                ReadDtcCommand = new OBDRequest(OBD2Request.Manual, "18DA00F1", "18DA00F1", "Read Dtc"),
                ClearCommands = new OBDRequest[]
                {
                    new OBDRequest(OBD2Request.Mode04,"18DA00F1", "18DA00F1", "Clear Dtc"),
                }
            },

            new VAG29bitECU
            {
                ClearCommands = new OBDRequest[]
                {
                    new OBDRequest(OBD2Request.Mode04,"18DA09F1", "14A0FF", "Clear Dtc", useResponseAsDtc: true),
                },
                ReadCommands = new[]
                {
                    new OBDRequest(OBD2Request.Manual, "Odometer", "ODO14A182"),
                    new OBDRequest(OBD2Request.Manual, "Speed", "SPEED14A133"),
                }
            },

            new VAG29bitECU
            {
                ReadDtcCommand = new OBDRequest(OBD2Request.Manual, "18DA3CF1", "18DA3CF1", "Read Dtc"),
                ClearCommands = new OBDRequest[]
                {
                    new OBDRequest(OBD2Request.Mode04,"18DA3CF1", "18DA3CF1", "Clear Dtc"),
                }
            }
        };

        /// <summary>
        /// This property is write-only: the value is stored in isDetectedAsExisting and no getter
        /// exposes it.
        /// </summary>
        public bool IsDetectedAsExisting
        {
            set
            {
                isDetectedAsExisting = value;
            }
        }
    }
}
