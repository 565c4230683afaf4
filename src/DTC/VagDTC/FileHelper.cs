using System.IO;
using System.IO.Compression;
using Xamarin.Essentials;

namespace CaltaZo.DTC.VagDTC
{
    /// <summary>Folders of the VAG fault-code data and the archives it comes in with the app.</summary>
    static class FileHelper
    {
        public static string VagFolder => Path.Combine(FileSystem.AppDataDirectory, "vag");
        public static string VagContainersFolder => Path.Combine(VagFolder, "containers");
        public const string VagContainers = "VagContainers.zip";
        public const string VagDictionaries = "VagDictionaries.zip";

        /// <summary>Extracts an archive shipped with the app into folder; false when it can't.</summary>
        public static bool ExtractFromZip(string archive, string folder)
        {
            using (var stream = typeof(FileHelper).Assembly.GetManifestResourceStream("DTC." + archive))
            {
                if (stream == null)
                    return false;
                using (var zip = new ZipArchive(stream))
                    zip.ExtractToDirectory(folder, true);
            }
            return true;
        }

        public static void DeleteFolder(string folder)
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }
    }
}
