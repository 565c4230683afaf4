namespace CaltaZo.DatabaseModels
{
	/// <summary>The request filter of the car in use: how its mode 01 requests are written.</summary>
	public class OBD2FilterV3
	{
		public static OBD2FilterV3 Current { get; set; } = new OBD2FilterV3();

		/// <summary>The car's mode 01 PIDs are requested without the leading "01" (cleared once the requests are rewritten).</summary>
		public bool Mode01PrefixHack { get; set; }
	}
}
