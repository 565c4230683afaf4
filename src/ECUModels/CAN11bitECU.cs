/*
 * Models one CAN ECU on 11-bit identifiers as an observable collection of DTC items that also
 * implements IECU. Callers configure it by writing headers, addresses, command lists, init strings
 * and ident tables through set-only properties, which store into private fields that nothing here
 * reads back. Decoded read responses go through DtcReadRequest_ResponseDecoded to DTCDecoder,
 * which fills DTCCollection, a plain list kept apart from the base collection. Raw responses set
 * ECUExists through the negative-response check. Many members are virtual, so subclasses can
 * override format, protocol, naming and reset behaviour.
 */
using CaltaZo.DTC;
using CaltaZo.OBD2;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;

namespace CaltaZo.ECUModels
{
    internal partial class CAN11bitECU : ObservableCollection<DTCItemV2>, IECU
    {
        /// <summary>
        /// Static defaults shared by every instance; because they are arrays, changing an element
        /// in place would change it for all ECUs.
        /// </summary>
        static string[] DEFAULT_DTC_CLEAR_COMMANDS = new string[] { "04" };
        static string[] DEFAULT_DTC_READ_COMMANDS = new string[] { "0902", "03" };

        /// <summary>
        /// The engine and transmission names have no initializer, so they read as null unless a
        /// static constructor assigns them, while the ABS name is fixed to "ABS".
        /// </summary>
        public static string ECU_ENGINE_NAME {get;}
        public static string ECU_TRANSMISSION_NAME { get;}

        public static string ECU_ABS_NAME { get;} = "ABS";

        PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Subscriptions go to the private propertyChanged delegate, not to the base collection's
        /// own change notifications; by delegate combine rules, a handler added twice runs twice
        /// and removing it once leaves one copy.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                propertyChanged += value;
            }
            remove
            {
                propertyChanged -= value;
            }
        }




        /// <summary>
        /// Getter-only with no initializer, so it holds the enum's default unless a constructor
        /// assigns it or a subclass overrides it.
        /// </summary>
        public virtual ELMFormat ELMFormat { get; }
        /// <summary>
        /// The setter ignores its value, so setting a protocol on this class changes nothing.
        /// </summary>
        public virtual int Protocol
        {
            set { }
        }
        int extendedAddress;
        public virtual string Name { get; set; }
        public virtual string ShortName { get; }
        string requestHeader;
        string responseHeader;
        public string RequestHeader
        {
            set
            {
                requestHeader = value;
            }
        }

        public string ResponseHeader
        {
            set
            {
                responseHeader = value;
            }
        }
        /// <summary>
        /// The string is parsed as hexadecimal, so "F1" stores 241; text that is not hex throws
        /// FormatException, more than 32 bits throws OverflowException, and a null string gives 0.
        /// Casting to int wraps large values, so "FFFFFFFF" becomes -1.
        /// </summary>
        public string ExtendedAddress
        {
            set
            {
                extendedAddress = (int)System.Convert.ToUInt32(value, 16);
            }
        }
        string testerAddress;
        public string TesterAddress
        {
            set { testerAddress = value; }
        }

        List<string> readCommands;
        List<string> clearCommands;
        List<string> openSessionCommands;
        List<string> closeSessionCommands;

        /// <summary>
        /// Each list setter keeps the caller's list reference, so later changes the caller makes to
        /// that list show up here, and assigning null stores null.
        /// </summary>
        public List<string> ReadDTCCommands
        {
            set
            {
                readCommands = value;
            }
        }
        public List<string> ClearDTCCommands
        {
            set
            {
                clearCommands = value;
            }
        }

        public List<string> OpenSessionCommands
        {
            set
            {
                openSessionCommands = value;
            }
        }
        public List<string> CloseSessionCommands
        {
            set
            {
                closeSessionCommands = value;
            }
        }

        string additionalInit;
        string additionalPostInit;

        /// <summary>
        /// AdditionalPreInit writes to the additionalInit field; the post-init string has a field
        /// of its own.
        /// </summary>
        public string AdditionalPreInit
        {
            set
            {
                additionalInit = value;
            }
        }

        public string AdditionalPostInit
        {
            set
            {
                additionalPostInit = value;
            }
        }

        /// <summary>
        /// The ident setters below also keep the caller's dictionaries by reference.
        /// </summary>
        Dictionary<string, string> identsASCII;
        Dictionary<string, string> identsHEX;

        public Dictionary<string, string> IdentsASCII
        {
            set 
            {
                identsASCII = value;
            }
        }

        public Dictionary<string, string> IdentsHEX
        {
            set
            {
                identsHEX = value;
            }
        }

        /// <summary>
        /// These virtual hooks have empty bodies, so calling them on this class does nothing; any
        /// behaviour comes from an override.
        /// </summary>
        public virtual void AddKWP2000Idents()
        {
        }
        public virtual void AddUDSIdents()
        {
        }

        public virtual void Reset()
        {
        }
        /// <summary>
        /// Only a successful decode reaches DTCDecoder, which gets the raw bytes, the DTCCollection
        /// list to fill, the request and the header passed in. That parameter hides the
        /// responseHeader field, so the configured header is not the one forwarded. After a failed
        /// decode the collection is left unchanged.
        /// </summary>
        protected virtual void DtcReadRequest_ResponseDecoded(OBDRequest request, byte[] data, bool decodeResult,
    string responseHeader)
        {
            if (decodeResult)
                DTCDecoder.Decode(data, DTCCollection, request, responseHeader);
        }

        /// <summary>
        /// The setter discards its value, so the commands assigned here are not kept.
        /// </summary>
        public List<string> DefaultTestEcuExistsCommands
        {
            set 
            {
            }
        }

        bool removeAllOnCANError;
        public bool RemoveAllOnCANError
        {
            set
            {
                removeAllOnCANError = value;
            }
        }
        protected virtual void Last_ResponseReceived(OBDRequest request, string data)
        {
        }
        /// <summary>
        /// Anyone can read it, but only this class and its subclasses can change it; the private
        /// _ECUExists field declared below is separate and not behind this property.
        /// </summary>
        virtual public bool ECUExists { get; protected set; }
        private void Request_ResponseReceived(OBDRequest request, string data)
        {

        }
        /// <summary>
        /// Each call overwrites ECUExists from the latest response: a non-null result from
        /// CANResponseHasNegativeResponse marks the ECU absent, and anything else marks it present.
        /// One negative reply after a positive one therefore sets it back to false.
        /// </summary>
        public void Request_ResponseReceivedCheckForNegativeResponseAndForCancellation(OBDRequest request, string data)
        {
            if (request.CANResponseHasNegativeResponse(data) != null)
            {
                ECUExists = false;
            }
            else
            {
                ECUExists = true;
            }
        }
        bool _ECUExists;
        protected string currentOpenSession;

        bool _Expanded;
        public bool Expanded
        {
            set
            {
            }
        }



        /// <summary>
        /// Always returns an empty string, whatever Expanded was set to.
        /// </summary>
        public string ExpandedStateImage
        {
            get 
            {
                return "";
            }
        }

        /// <summary>
        /// Created once and returned as the same instance, so callers and DTCDecoder add to it
        /// directly; its items are not items of the base ObservableCollection, so adding to it
        /// raises no CollectionChanged.
        /// </summary>
        readonly List<DTCItemV2> dtcCollection = new List<DTCItemV2>();

        public List<DTCItemV2> DTCCollection
        {
            get { return dtcCollection; }
        }

        bool _IsSelected;
        public bool IsSelected
        {
            set 
            {
                _IsSelected = value;
            }
        }
        bool removeOtherRequestsIfUDSReadResponded;
        public bool RemoveOtherRequestsIfUDSReadResponded
        {
            set
            {
                removeOtherRequestsIfUDSReadResponded = value;
            }
        }
        bool enableDebug;
        /// <summary>
        /// Until assigned, the default token equals CancellationToken.None and never signals
        /// cancellation.
        /// </summary>
        protected CancellationToken cancellationToken;
        bool testELMDevice;

        public virtual bool TestELMDevice
        {
            set
            {
                testELMDevice = value;
            }
        }

        public void UpdateCollection()
        {
        }


        bool badELMDetected;
        protected bool BadELMDetected
        {
            set
            {
                badELMDetected = value;
            }
        }

        bool _Highlighted;
        /// <summary>
        /// The Highlighted setter discards its value.
        /// </summary>
        public bool Highlighted
        {
            set
            {
            }
        }

        /// <summary>
        /// The setter discards its value, so this flag has no effect on this class.
        /// </summary>
        public virtual bool CycleThroughOpenSessionCommands
        {
            set 
            { 
            }
        }
    }
}
