namespace CaltaZo.OBD2
{
	/// <summary>
	/// The demo mode that feeds the reader without an adapter. Nothing starts it in this build; Stop
	/// turns it off.
	/// </summary>
	public class OBDReaderSimulator
	{
		public bool IsRunning { get; private set; }

		public void Stop()
		{
			IsRunning = false;
		}
	}
}
