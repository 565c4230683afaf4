using System;
using System.IO;
using CaltaZo.Common;
using CaltaZo.Settings;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo.Backup
{
    internal partial class BackupManager
    {
        /// <summary>The entries that carry the app's stored settings (name/value JSON) and its garage.</summary>
        const string SettingsJson = "settings.json", GarageJson = "garage.json";

        /// <summary>Where backups are kept: one zip file each.</summary>
        public static string BackupDir => Directory.CreateDirectory(Path.Combine(FileSystem.AppDataDirectory, "backups")).FullName;

        /// <summary>Writes the settings and the garage into a new zip in BackupDir and returns its path.</summary>
        public static string CreateBackup()
        {
            var path = Path.Combine(BackupDir, $"backup_{DateTime.Now:yyyyMMdd_HHmmss}.zip");
            File.WriteAllText(FileSystem.ConfigDir + SettingsJson, SharedSettings.Current.ExportJSON());
            File.WriteAllText(FileSystem.ConfigDir + GarageJson, JsonConvert.SerializeObject(App.MyGarage));
            using (var zstream = new ZipOutputStream(File.Create(path)))
            {
                PutEntry(zstream, SettingsJson);
                PutEntry(zstream, GarageJson);
                WriteSettingsEntry(zstream);
            }
            return path;
        }

        /// <summary>Restores the settings entries and the garage of a backup zip.</summary>
        public static void Restore(string path)
        {
            using (var zStream = new ZipInputStream(File.OpenRead(path)))
            {
                ZipEntry entry;
                while ((entry = zStream.GetNextEntry()) != null)
                    if (entry.Name == "settings.txt")
                        ReadSettingsEntry(zStream, entry);
                    else if (entry.Name == SettingsJson)
                        SharedSettings.Current.ImportJSON(zHelper.UnzipFileToString(zStream, entry));
                    else if (entry.Name == GarageJson)
                        App.MyGarage.Restore(zHelper.UnzipFileToString(zStream, entry));
            }
        }
    }
}
