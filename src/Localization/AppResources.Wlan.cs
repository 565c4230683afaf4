/*
 * Wi-Fi troubleshooting text, or its key name when the resources lack it.
 */
namespace CaltaZo.Localization
{
	public static partial class AppResources
	{
		public static string LCWlanTroubleshooting => CaltaZo.Resources.ResourceManager.GetString(nameof(LCWlanTroubleshooting)) ?? nameof(LCWlanTroubleshooting);
	}
}
