namespace CaltaZo.Settings
{
	/// <summary>How the phone reaches the adapter.</summary>
	public enum ConnectionTypes
	{
		Bluetooth,
		WiFi,
		BluetoothLE,
		/// <summary>The app's own demo adapter (OBDReaderSimulator).</summary>
		Simulation
	}
}
