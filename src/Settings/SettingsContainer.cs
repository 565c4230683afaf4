namespace CaltaZo.Settings
{
	/// <summary>Adapter settings that depend on the OBD service of a command.</summary>
	public static class SettingsContainer
	{
		/// <summary>Whether the adapter prints headers (AT H1); the reader sets it during init.</summary>
		public static bool HeadersOn = true;

		/// <summary>The service (first byte) of a command, e.g. "09" for "0902"; null for AT commands.</summary>
		public static string ModeContains(string cmd)
		{
			if (string.IsNullOrEmpty(cmd) || cmd.Length < 2 || cmd.StartsWith("AT", System.StringComparison.OrdinalIgnoreCase))
				return null;
			return cmd.Substring(0, 2).ToUpperInvariant();
		}

		/// <summary>Whether replies to this service carry headers.</summary>
		public static bool CheckUseHeader(string mode)
		{
			return HeadersOn && mode != null;
		}
	}
}
