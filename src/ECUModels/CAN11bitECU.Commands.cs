using System.Collections.Generic;
using CaltaZo.DTC;
using CaltaZo.OBD2;

namespace CaltaZo.ECUModels
{
    /// <summary>A unit's own commands, where its model gives them instead of the standard ones.</summary>
    internal partial class CAN11bitECU
    {
        /// <summary>A unit addressed with requestHeader whose answers are taken from any header.</summary>
        public CAN11bitECU(string name, string requestHeader) : this(name)
        {
            RequestHeader = requestHeader;
        }

        /// <summary>The unit's data reads (identification, odometer...).</summary>
        OBDRequest[] readRequests;
        public OBDRequest[] ReadCommands { set => readRequests = value; }

        /// <summary>The commands that clear the unit's codes.</summary>
        OBDRequest[] clearRequests;
        public OBDRequest[] ClearCommands { set => clearRequests = value; }

        /// <summary>Sent before the code read (a diagnostic session).</summary>
        protected OBDRequest _openSession;
        /// <summary>The unit's code read.</summary>
        protected OBDRequest _readDtcs;
        /// <summary>The unit's own fault clear, sent after the clear commands.</summary>
        protected OBDRequest _clearDtcs;

        public OBDRequest ReadDtcCommand { set => _readDtcs = value; }
        public OBDRequest ClearFaultsCommand { set => _clearDtcs = value; }

        /// <summary>The frame layout of a unit behind a gateway.</summary>
        string requestFormat;
        public string RequestFormat { set => requestFormat = value; }

        /// <summary>The codes of the last read.</summary>
        protected List<DTCItemV2> LastDTCs => DTCCollection;
    }
}
