using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2
{
	/// <summary>A set of PIDs to request, each request row once, in the order first added.</summary>
	public partial class OBDRequestRepository : IEnumerable<PID>
	{
		readonly List<PID> pids = new List<PID>();

		public OBDRequestRepository(IEnumerable<PID> pids) => AddRequests(pids);

		/// <summary>Adds the PIDs whose request row is not in the set yet.</summary>
		public void AddRequests(IEnumerable<PID> add)
		{
			foreach (var p in add ?? Enumerable.Empty<PID>())
				if (p != null && !pids.Any(x => string.Equals(x.HeaderRow, p.HeaderRow, StringComparison.OrdinalIgnoreCase)))
					pids.Add(p);
		}

		public IEnumerable<PID> GetAllRequests() => pids.ToList();

		public IEnumerator<PID> GetEnumerator() => pids.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
