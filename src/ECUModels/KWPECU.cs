using System.Collections.Generic;
using CaltaZo.OBD2;
using System.Linq;

namespace CaltaZo.ECUModels
{
    /// <summary>A K-Line (KWP2000) unit: tester and unit addresses, the adapter protocol and its session commands.</summary>
    internal partial class KWPECU : CAN11bitECU
    {
        public KWPECU()
        {
        }

        public KWPECU(string name, string testerAddress, string ecuAddress, string protocol, string[] readCommands = null, string[] openSessionCommands = null)
            : base(name)
        {
            TesterAddress = testerAddress;
            RequestHeader = ecuAddress;
            AdditionalPreInit = protocol;
            if (readCommands != null)
                ReadDTCCommands = readCommands.ToList();
            if (openSessionCommands != null)
                OpenSessionCommands = openSessionCommands.ToList();
        }

        public override ELMFormat ELMFormat => ELMFormat.KLine;
    }

    /// <summary>A unit of the VAG group, found by a test request.</summary>
    internal partial interface IVagECU : IECU
    {
        bool IsDetectedAsExisting { set; }
    }
}
