namespace CaltaZo.OBD2
{
	public static partial class OBDConstants
	{
		/// <summary>The service byte of a negative response: the unit rejected the command (7F, service, code).</summary>
		public const string NRC_REJECT_CMD = "7F";
	}
}
