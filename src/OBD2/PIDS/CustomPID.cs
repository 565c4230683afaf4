using System.Collections.Generic;

namespace CaltaZo.OBD2.PIDS
{
    /// <summary>A PID the user defined or overrode; its data and decoding are PIDInfo's (the custom PID list's entries).</summary>
    public partial class CustomPID : PIDWithFloatValueFormula
    {
        /// <summary>The request the PID was defined with (mode and PID, "222203").</summary>
        public virtual string IDPID => PIDSentToECU;
        public virtual string Description => DescriptionEN;

        /// <summary>The request as the reader sends it.</summary>
        public CustomPIDRequest Request => new CustomPIDRequest { Request = new RequestCommand { CommandId = req?.CmdNoSpaces } };

        /// <summary>The replies the PID answered with while tested, each with the reader's raw reply.</summary>
        public List<CustomPIDResponse> Response { get; } = new List<CustomPIDResponse>();

        /// <summary>The last raw reply the reader received for this PID.</summary>
        public OBDResponse LastReply { get; set; }

        public void AddResponse(string decodedValue) => Response.Add(new CustomPIDResponse { Value = decodedValue, Data = LastReply });
    }

    public partial class CustomPIDRequest
    {
        public RequestCommand Request { get; set; }
    }

    public partial class CustomPIDResponse
    {
        public string Value { get; set; }
        public object Data { get; set; }
    }

    /// <summary>The PIDs the user added (the custom PIDs), as the supported-PID test requests them.</summary>
    public static partial class PIDsV2
    {
        public static IEnumerable<PID> UserSupportedPIDs()
        {
            foreach (var pid in Prefs.GetCustomPIDs())
                if (pid.req != null)
                    yield return pid;
        }

        public static List<OBDRequest> UserSupportedPIDsRequests()
        {
            var list = new List<OBDRequest>();
            foreach (var pid in UserSupportedPIDs())
                list.Add(pid.req);
            return list;
        }
    }
}
