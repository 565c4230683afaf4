namespace CaltaZo.OBD2.PIDS
{
	/// <summary>What a PID stands for in the car's data (its role), the key of a car's role lookup.</summary>
	public enum Roles
	{
	}
}
