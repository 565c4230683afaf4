namespace CaltaZo.Settings.SettingsV3
{
	/// <summary>What the V3 settings pages bind to: the app's settings.</summary>
	public static class ModuleViewModel
	{
		public static SharedSettings Settings => SharedSettings.Current;
	}
}
