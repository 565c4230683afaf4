/*
 * Location logs live in a "locations" folder in app data. Clearing deletes files by their last
 * write time.
 */
using System;
using System.IO;
using Xamarin.Essentials;

namespace CaltaZo.Services
{
    /// <summary>The location log files, one a day, kept in the app's data folder.</summary>
    public static class LocationLogger
    {
        public static string LogDirectory => Path.Combine(FileSystem.AppDataDirectory, "locations");

        public static void ClearOldLogs(int days) => DeleteOlderThan(LogDirectory, days);

        internal static void DeleteOlderThan(string directory, int days)
        {
            if (!Directory.Exists(directory))
                return;
            // With days 7, a file last written 8 days ago is deleted. With days 0, any file
            // written before now is deleted.
            foreach (var file in Directory.GetFiles(directory))
                if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-days))
                    File.Delete(file);
        }
    }
}
