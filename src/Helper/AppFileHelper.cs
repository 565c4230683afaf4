using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo.Helper
{
    /// <summary>The app's folders on the phone: its data, its work (downloaded profiles, libraries) and its documents.</summary>
    public static class AppFileHelper
    {
        public static string AppDataFolder => FileSystem.AppDataDirectory;
        /// <summary>The work folder, with its lib folder in place.</summary>
        public static string AppWorkFolder
        {
            get
            {
                Directory.CreateDirectory(Path.Combine(FileSystem.CacheDirectory, "lib"));
                return FileSystem.CacheDirectory;
            }
        }
        public static string AppDocsFolder => Path.Combine(Path.GetDirectoryName(FileSystem.AppDataDirectory), "Documents");

        /// <summary>Deletes the files of a folder (not its subfolders), if it exists.</summary>
        public static Task DeleteAllFilesInDirectoryAsync(string directory) => Task.Run(() =>
        {
            if (!Directory.Exists(directory)) return;
            foreach (var file in Directory.GetFiles(directory))
                File.Delete(file);
        });
    }
}
