/*
 * Keeps each PID twice: a list for insertion order, which enumeration follows, and an id lookup;
 * Add and Clear keep both in step.
 */
using System.Collections;
using System.Collections.Generic;

namespace CaltaZo.OBD2.PIDS
{
	/// <summary>PIDs of a profile, in their order, found by id.</summary>
	public partial class PIDCollection : IEnumerable<IPID>
	{
		readonly List<IPID> list = new List<IPID>();
		readonly Dictionary<int, IPID> byId = new Dictionary<int, IPID>();

		public IPID this[int id] => byId.TryGetValue(id, out var p) ? p : null;
		/// <summary>
		/// A later PID with an existing id stays in the list but replaces the earlier one in the id
		/// lookup.
		/// </summary>
		public void Add(IPID pid) { list.Add(pid); byId[pid.Id] = pid; }
		public IEnumerator<IPID> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}
}
