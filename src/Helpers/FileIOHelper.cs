using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo.Helpers
{
    /// <summary>Files the user saves out of the app (written to the app's files and shared) or picks to open.</summary>
    public static partial class FileIOHelper
    {
        public static async Task<bool> SaveFileAsync(Stream data, string name, string title, string extension)
        {
            var path = Path.Combine(FileSystem.AppDataDirectory, name + "." + extension);
            using (var file = File.Create(path))
                await data.CopyToAsync(file);
            await Share.RequestAsync(new ShareFileRequest { Title = title, File = new ShareFile(path) });
            return true;
        }

        /// <summary>The picked file's content, or null when nothing was picked.</summary>
        public static async Task<Stream> OpenFileAsync()
        {
            var picked = await FilePicker.PickAsync();
            return picked == null ? null : new MemoryStream(File.ReadAllBytes(picked.FullPath));
        }
    }
}
