namespace CaltaZo.OBD2.OBDErrors.Devices
{
	/// <summary>The adapter itself failed (unknown command, no link to the car, low voltage reset).</summary>
	public class DeviceError : OBDError
	{
		public DeviceError(string message) : base(message)
		{
		}
	}
}
