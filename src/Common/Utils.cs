namespace CaltaZo.Common
{
    public static partial class Utils
    {
        /// <summary>Reports a handled error to the crash reporting service.</summary>
        public static void TrackError(string message) => Microsoft.AppCenter.Crashes.Crashes.TrackError(new System.Exception(message));
    }
}
