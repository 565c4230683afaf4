using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Xamarin.Essentials;

namespace CaltaZo.Backup
{
    internal partial class BackupManager
    {
        /// <summary>Where backups are kept: one zip file each.</summary>
        public static string BackupDir => Directory.CreateDirectory(Path.Combine(FileSystem.AppDataDirectory, "backups")).FullName;

        /// <summary>Writes the settings into a new zip in BackupDir and returns its path.</summary>
        public static string CreateBackup()
        {
            var path = Path.Combine(BackupDir, $"backup_{DateTime.Now:yyyyMMdd_HHmmss}.zip");
            using (var zstream = new ZipOutputStream(File.Create(path)))
                WriteSettingsEntry(zstream);
            return path;
        }

        /// <summary>Restores the settings entry of a backup zip.</summary>
        public static void Restore(string path)
        {
            using (var zStream = new ZipInputStream(File.OpenRead(path)))
            {
                ZipEntry entry;
                while ((entry = zStream.GetNextEntry()) != null)
                    if (entry.Name == "settings.txt")
                        ReadSettingsEntry(zStream, entry);
            }
        }
    }
}
