namespace CaltaZo.OBD2
{
	/// <summary>Connection state of the reader as shown to the user.</summary>
	public enum OBDDataReaderStatus
	{
		Disconnected,
		DISCONNECTED = Disconnected,
		BleNotStarted,
		ConnectingToCar,
		Connected,
		DataReceiving,
		Scanning
	}

	public delegate void CurrentStatusChangedEvent(OBDDataReaderStatus NewStatus);
}
