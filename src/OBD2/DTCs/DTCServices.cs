/*
 * Service numbers for trouble codes as two hex digits, with a check of a command's first two
 * characters, case ignored.
 */
namespace CaltaZo.OBD2.DTCs
{
	/// <summary>The OBD services that read or clear trouble codes.</summary>
	public static class DTCServices
	{
		public const string Stored = "03";
		public const string Clear = "04";
		public const string Pending = "07";
		public const string Permanent = "0A";

		public static bool IsDTCService(string cmd)
		{
			// A null command, or one shorter than two characters, is never a DTC service.
			if (cmd == null || cmd.Length < 2)
				return false;
			var mode = cmd.Substring(0, 2).ToUpperInvariant();
			return mode == Stored || mode == Clear || mode == Pending || mode == Permanent;
		}
	}
}
