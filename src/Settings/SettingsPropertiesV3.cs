namespace CaltaZo.Settings
{
	/// <summary>Names of the settings whose changes the V3 settings pages follow.</summary>
	public static class SettingsPropertiesV3
	{
		public const string DeviceMode = nameof(SharedSettings.DeviceMode);
		public const string FreeVersion = "FreeVersion";
	}
}
