using CaltaZo.OBD2.PIDS;

namespace CaltaZo.OBD2
{
	/// <summary>A PID of the car got a new reading.</summary>
	public delegate void CarDataChanged(PID changed);
}
