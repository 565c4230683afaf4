namespace CaltaZo.OBD2.PIDS
{
	public partial interface IPIDFloatValue
	{
		/// <summary>The PID this value is read from: the value's own PID object.</summary>
		IPIDFloatValue PID => this;
	}
}
