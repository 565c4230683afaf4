using System;
using System.IO;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>The adapter as the app's start sees it: whether it is connected, and its log files.</summary>
    public class Dongle
    {
        public bool IsConnected { get; set; }

        public static string LogDirectory => Path.Combine(FileSystem.AppDataDirectory, "logs");

        /// <summary>Deletes the adapter's log files older than the given number of days.</summary>
        public void ClearOldLogs(int days) => Services.LocationLogger.DeleteOlderThan(LogDirectory, days);
    }
}
