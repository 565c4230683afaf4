using System.Collections.Generic;
using System.Linq;

namespace CaltaZo.OBD2.PIDS
{
	public static partial class PIDs
	{
		/// <summary>The PIDs in use for the connected car.</summary>
		public static PIDSet CurrentPIDsSet { get; set; } = new PIDSet();
	}

	/// <summary>A set of PIDs, found by their request text ("010C") or by id.</summary>
	public partial class PIDSet
	{
		public Dictionary<string, PID> PIDs { get; } = new Dictionary<string, PID>();

		public PID this[string key] => PIDs.TryGetValue(key, out var p) ? p : null;
		public PID this[int id] => PIDs.Values.FirstOrDefault(p => p.Id == id);

		public void Add(string key, PID pid) => PIDs[key] = pid;
		public PID GetPIDbyPIDString(string pidString) => this[pidString];
		public IPIDFloatValue GetFloatPID(string key) => this[key] as IPIDFloatValue;
	}
}
