/*
 * Models VAG control units that can be reached either by UDS over 11-bit CAN or through a TP20
 * channel. A static catalogue builds one instance per known unit from a name, a UDS request header
 * and a TP20 address. Reset chooses the working mode from VWTP20working, and the DTC response
 * handler then parses either the decoded bytes or the response header string, appending the codes
 * to DTCCollection. Other handlers store programming data from a version request and mark the unit
 * as present when a test reply matches its name.
 */
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.VWTP20;
using CaltaZo.ViewModels;
using MoreLinq;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.ECUModels
{
    internal partial class VAGECU : CAN11bitECU, IVagECU
    {

        /// <summary>
        /// Both is the default value, so WorkingMode holds it until Reset runs; Reset itself only
        /// ever sets UDS or TP20.
        /// </summary>
        enum WorkingModes
        {
            Both,
            UDS,
            TP20
        }

		#region Working mode properties
        protected CaltaZo.DTC.VagTP20Reader vwTp20Worker;
        /// <summary>
        /// Read by DtcReadRequest_ResponseDecoded to choose between the UDS data bytes and the
        /// header string.
        /// </summary>
        private WorkingModes WorkingMode;

        private string _asam;
        /// <summary>
        /// ASAM and ASAMVer are write-only and store their values in _asam and _asamVer.
        /// </summary>
        public string ASAM
        {
            set
            {
                _asam = value;
            }
        }
        private string _asamVer;
        public string ASAMVer
        {
            set
            {
                _asamVer = value;
            }
        }
        #endregion



        #region Static VAG ECUs list
        /// <summary>
        /// Each access builds a new list of new instances, so state set on one unit is not seen
        /// through a later call. Some units share a request header, such as Airbag and Convenience
        /// electronics (DWA) on 0746, several have TP20 address 0000, and the two 6-digit headers
        /// 17FFF1 and 17F1DA come with an empty TP20 address.
        /// </summary>
        public static IReadOnlyList<IECU> ECUs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new List<IECU>
                {
                    //#1
                    new VAGECU("ACC/Speed control","0757","0300"),
                    //#2
                    new VAGECU("Airbag","0746","0286"),
                    //#3
                    new VAGECU("Auxiliary Heater","0773","0311"),
                    //#4
                    new VAGECU("Brakes","0713","0213"),
                    //#5,6
                    new VAGECU("BCM1","0775","0315"),
                    new VAGECU("BCM2","077A","031A"),
                    //#7
                    new VAGECU("Cluster (KOMBI)","0714","0214"),
                    //#8, 9
                    new VAGECU("Convenience electronics.(DWA)","0746","0286"),
                    new VAGECU("Convenience electronics.(KESSY)","076F","030F"),

                    //#10
                    new VAGECU("Diesel Engine","07E0","0000"),

                    //#11
                    new VAGECU("Diesel Particulate Filter","07A7","0347"),
                    //#12
                    new VAGECU("Diesel Urea Dosing/Adblue","07E0","0000"),

                    //#13
                    new VAGECU("Display electronics","777","0318"),

                    //#14
                    new VAGECU("Doors rear left","074B","0295"),
                    //#15
                    new VAGECU("Doors rear right","074C","0296"),

                    //#16
                    new VAGECU("DSG Transmission Dry Clutch","07E7","0000"), 
                    //#17
                    new VAGECU("DSG Transmission","07A2","0342"),

                    //#18
                    new VAGECU("Drivers seat","0748","0288"),

                    //#19
                    new VAGECU("Engine","07E0","0000"),

                    //#20
                    new VAGECU("Handbreak/Electric Parkbrake","0716","0216"),

                    //#22
                    new VAGECU("Head unit","076D","030D"),

                    //#23
                    new VAGECU("Heater/AC","0765","0305"),

                    //#24
                    new VAGECU("Ignition Lock","0772","0310"),

                    //#25 
                    new VAGECU("Instrument module","0756","0000"),

                    //#26, 
                    new VAGECU("Level sensor Auxiliary Heater","0773","0311"),
                    //#27
                    new VAGECU("Level sensor CNG","0701","0301"),
                    //#28
                    new VAGECU("Level sensor coolant","0766","0306"),
                    //#29
                    new VAGECU("Level sensor fuel","0755","0305"),     
                    //#29 - Second
                    new VAGECU("Level sensor fuel 2","0779","0319"),

                    //#30
                    new VAGECU("Light and Rain sensor","0764","0304"),

                    //#31
                    new VAGECU("MediaPlayer CD/DVD Changer","075F","0000"),
                    //#32 
                    new VAGECU("Multifunction Unit","0716","0216"),                        

                    //#33
                    new VAGECU("Passenger seat ", "0749","0289"),

                    //#34
                    new VAGECU("Remote control Auxilliary heater","0716","0216"),

                    //#35
                    new VAGECU("SCR Dosing / AdBlue","0713","0213"),

                    //#36
                    new VAGECU("Seat electronics, right rear","076B","030B"),

                    //#37
                    new VAGECU("Seat electronics, left rear","076C","030C"),
                    //#38
                    new VAGECU("Start/Stop System","0756","0000"),
                    //#39
                    new VAGECU("Steering column electronics","0712","0212"),

                    //#40
                    new VAGECU("Steering wheel electronics","0714","0214"),

                    //#41
                    new VAGECU("Steering angle sensor","0714","0214"),

                    //#42
                    new VAGECU("Transfer Case Control","0713","0213"),

                    //#43
                    new VAGECU("TPMS","0715","0215"),

                    //#44
                    new VAGECU("Voice Recorder","0722","0222"),
                    
                    //#45
                    new VAGECU("Discharging unit (AdBlue)","0764","0304"),

                    //#46
                    new VAGECU("Fuel Injection System","17FFF1", String.Empty),
                    //#47
                    new VAGECU("Steering Assist","17F1DA", String.Empty),
                    //#48
                    new VAGECU("Wireless Charging","0760","0000"), 
                    //#49
                    new VAGECU("Opel - Body Control module","0741","0281"),
                    //#50
                    new VAGECU("IMMO","0740","0280"),
                    //#51
                    new VAGECU("Suspension Control","0739","0279"),
                    //#52
                    new VAGECU("Radio (alternative)", "076E", "030E"),
                    //#53
                    new VAGECU("Front Sensors", "076A", "030A")
                };
            }
        }
        #endregion
        /// <summary>
        /// udsRequest becomes the base request header with an empty response header; tp20_address
        /// is kept separately for the TP20 path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VAGECU(string name, string udsRequest, string tp20_address)
            : base(name, udsRequest, String.Empty)
        {
            this.tp20Address = tp20_address;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Reset()
        {
            // Choosing TP20 here makes later DTC replies be parsed from the response header string
            // instead of the data bytes.
            if (VWTP20working)
            {
                WorkingMode = WorkingModes.TP20;
            }
            else
            {
                WorkingMode = WorkingModes.UDS;
            }
        }


        /// <summary>
        /// True only when both static flags are set; both start as false.
        /// </summary>
        internal static bool HasVWTP20Support
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return HasVWTP20Unit09 && HasVWTP20Unit19;
            }
        }

        /// <summary>
        /// Write-only; set by UDS_Test_request_ResponseReceived when a test reply names this unit.
        /// </summary>
        public bool IsDetectedAsExisting
        {
            set
            {
                this.isDetectedAsExisting = value;
            }
        }


        /// <summary>
        /// Only a successful decode replaces ProgrammingDataRaw; a failed one leaves the earlier
        /// value in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AsamVerRequest_ResponseDecoded(OBDRequest request, byte[] data, bool decodeResult, string responseHeader)
        {
            if (decodeResult)
            {
                this.ProgrammingDataRaw = data;
            }
        }


		#region DTC handling stuff
		/// <summary>
		/// In UDS mode the decoded bytes are parsed. In any other mode the response header string
		/// is turned back into bytes and parsed instead. The codes go into DTCCollection.
		/// </summary>
		protected override void DtcReadRequest_ResponseDecoded(OBDRequest request, byte[] data, bool decodeResult, string responseHeader)
        {
            // The decoder appends straight to DTCCollection, so codes from earlier replies stay in
            // it; nothing in this method clears it.
            var dtcs = DTCCollection;


            //NOTE: No need to decode/parse PR and NR, because device wouldnt start requesting the +1 mode, if it doesnt support it.
            //We can just try to parse one mode.

            if (WorkingMode == WorkingModes.UDS)
            {
                CaltaZo.DTC.DTCDecoder.Decode(data, dtcs, request, responseHeader);
            }
            else if (WorkingMode != WorkingModes.UDS)
            {
                var dtcResult = responseHeader;

                // responseHeader serves both as the byte source and as the header tag passed to
                // the decoder; while WorkingMode is still Both, before any Reset, this branch is
                // the one taken.
                CaltaZo.DTC.DTCDecoder.Decode(Helpers.ConvertBackHex(dtcResult), dtcs, request, responseHeader);
            }
        }

        /// <summary>
        /// Only replies exactly 5 characters long are used; anything else returns before
        /// ToCollection is called.
        /// </summary>
        private void UDS_Test_request_ResponseReceived(OBDRequest request, string data)
        {
            if (data.Length != 5)
            {
                return;
            }

            var result = data.ToCollection();

            // Without this check ElementAt(0) would throw on an empty collection.
            if (result.Count() == 0)
            {
                return;
            }

            // Only the first element is compared, and it must equal Name exactly, case and spaces
            // included.
            if (result.ElementAt(0) == Name)
            {
                IsDetectedAsExisting = true;
            }
        }
		#endregion

		#region VAG ECUs static


		[MethodImpl(MethodImplOptions.NoInlining)]
        static VAGECU()
        {
        }
        #endregion

        /// <summary>
        /// Static, so shared by every instance, and false by default.
        /// </summary>
        private static bool HasVWTP20Unit19;

        private static bool HasVWTP20Unit09;
        /// <summary>
        /// Holds the TP20 address from the catalogue, which may be "0000" or empty.
        /// </summary>
        private string tp20Address;
        private bool isDetectedAsExisting;
	}
}
