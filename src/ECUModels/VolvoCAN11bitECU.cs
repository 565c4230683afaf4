/*
 * Models Volvo control units on 11-bit CAN, each with a request header, a response header and an
 * MS_CAN flag, and lists the known units.
 */
using CaltaZo.OBD2;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.ECUModels
{
    internal class VolvoCAN11bitECU : CAN11bitECU
    {
        /// <summary>
        /// Fixed at construction; in the list below the last four units have it true and the rest
        /// false.
        /// </summary>
        public readonly bool MS_CAN;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VolvoCAN11bitECU(string name, string request, string response, bool ms_can)
            : base(name, request, response)
        {
            MS_CAN = ms_can;
        }

        /// <summary>
        /// A new list of new instances is built on each access. Response headers are given per unit
        /// rather than derived: 7E0 answers on 7E8, 8 higher, while 781 answers on 799. Electrical
        /// Steering Assistance and Integrated Air Conditioning share 762/77A and differ only in
        /// MS_CAN.
        /// </summary>
        public static IReadOnlyList<IECU> ECUs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new List<IECU>
                {
                    new VolvoCAN11bitECU("Engine","7E0","7E8", false),
                    new VolvoCAN11bitECU("Automatic Transmission Control","7E1","7E9", false),
                    new VolvoCAN11bitECU("ABS/ASR Anti Locking Brakes","7A2","7AA", false),
                    new VolvoCAN11bitECU("Immobilizer Information","7E5","7ED", false),
                    new VolvoCAN11bitECU("Climate Control","781","799", false),
                    new VolvoCAN11bitECU("Passenger Compartment","760","778", false),
                    new VolvoCAN11bitECU("Gear Selector Electronics","7E6","7EE", false),
                    new VolvoCAN11bitECU("Supercharger","7E4","7EC", false),
                    new VolvoCAN11bitECU("Electrical Steering Assistance","762","77A", false),
                    new VolvoCAN11bitECU("Changing Gear Shift Indication", "763", "77B", true),
                    new VolvoCAN11bitECU("Integrated Control Panel", "761", "779", true),
                    new VolvoCAN11bitECU("Integrated Control Panel 2", "728", "741", true),
                    new VolvoCAN11bitECU("Integrated Air Conditioning", "762", "77A", true),
                };
            }
        }
        
    }
}
