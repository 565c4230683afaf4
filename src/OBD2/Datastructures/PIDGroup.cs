using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2.Datastructures
{
	/// <summary>PIDs that are scheduled together (the PIDs of one service).</summary>
	public interface IPIDGroup
	{
		IEnumerable<PID> PIDs { get; }
	}

	/// <summary>The standard PIDs of one service, each with its request built from the group's base request.</summary>
	public class PIDGroup<T> : List<T>, IPIDGroup where T : PIDWithFloatValueFormula, new()
	{
		/// <summary>The mode 01 (live data) group.</summary>
		public PIDGroup() : this(new OBDRequest("0100"))
		{
		}

		/// <summary>The group of the base request's service: "0200" + frame "00" gives "020C00" for PID 0C.</summary>
		public PIDGroup(OBDRequest baseRequest)
		{
			var rest = baseRequest.CmdNoSpaces.Length > 4 ? baseRequest.CmdNoSpaces.Substring(4) : "";
			foreach (var pid in PIDWithFloatValueFormula.StandardPIDs())
			{
				var request = new OBDRequest(baseRequest.Mode.ToString("X2") + pid.Id.ToString("X2") + rest, baseRequest.Mode == 1)
				{
					OBD2 = baseRequest.OBD2,
					CommandID = baseRequest.CommandID,
				};
				Add(pid.CopyAs<T>(request));
			}
		}

		public IEnumerable<PID> PIDs => this.Cast<PID>();
	}
}
