namespace CaltaZo.DataRecorder
{
	/// <summary>The recorder that records a car's PIDs while it is connected.</summary>
	public class DataRecorderV2
	{
	}
}
