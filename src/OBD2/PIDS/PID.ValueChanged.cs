using System;
using System.Collections;

namespace CaltaZo.OBD2.PIDS
{
	public partial class PID
	{
		/// <summary>Raised after any PID decoded a new reading; the sender and the argument are that PID.</summary>
		public static event EventHandler<PID> ValueChanged;

		/// <summary>The reading's flags, for PIDs whose value is a set of bits; null for the others.</summary>
		public BitArray BitArray { get; protected set; }

		protected void OnValueChanged() => ValueChanged?.Invoke(this, this);
	}
}
