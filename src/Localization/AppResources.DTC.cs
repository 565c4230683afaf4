namespace CaltaZo.Localization
{
	public static partial class AppResources
	{
		public static string LongTimePIDResponse => CaltaZo.Resources.ResourceManager.GetString(nameof(LongTimePIDResponse)) ?? nameof(LongTimePIDResponse);
		public static string GoogleInfo => CaltaZo.Resources.ResourceManager.GetString(nameof(GoogleInfo)) ?? nameof(GoogleInfo);
		/// <summary>The trouble code page's path on the web server, {0} the code (metric units).</summary>
		public static string DTCURL => CaltaZo.Resources.ResourceManager.GetString(nameof(DTCURL)) ?? nameof(DTCURL);
		/// <summary>The same page for imperial units.</summary>
		public static string DTCURLm => CaltaZo.Resources.ResourceManager.GetString(nameof(DTCURLm)) ?? nameof(DTCURLm);
	}
}
