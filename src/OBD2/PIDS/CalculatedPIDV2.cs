namespace CaltaZo.OBD2.PIDS
{
	/// <summary>A PID computed from other PIDs of the set instead of being read from the car.</summary>
	public abstract partial class CalculatedPIDV2 : PID
	{
		/// <summary>The PID set the inputs come from.</summary>
		protected PIDSet g_PID_SET => PIDs.CurrentPIDsSet;

		/// <summary>Finds the input PIDs and sets how availability is judged.</summary>
		public virtual void Initialize() { }
		/// <summary>Starts totals and statistics again.</summary>
		public virtual void ResetValues() { }

		public override bool IsAvailable { get => IsAvailableEval?.Invoke() ?? base.IsAvailable; set => base.IsAvailable = value; }
	}
}
