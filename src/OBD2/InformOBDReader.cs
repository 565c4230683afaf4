namespace CaltaZo.OBD2
{
	/// <summary>The reader the app reads the car with (Session.OBDReader), for the PID testers.</summary>
	public static partial class InformOBDReader
	{
		public static OBDDataReader Instance() => Session.OBDReader;
	}

	/// <summary>What a PID's decoded value starts with when its request got no usable reply.</summary>
	public static partial class OBDInfo
	{
		public const string ERROR_PREFIX = "ERROR: ";
	}

	/// <summary>One reply of the car as the reader received it.</summary>
	public partial class OBDResponse
	{
		public string RawData { get; set; }
	}
}
