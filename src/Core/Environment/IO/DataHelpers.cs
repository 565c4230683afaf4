using System.IO;
using Xamarin.Essentials;

namespace CaltaZo.Core.Environment.IO
{
    /// <summary>Folders of the app's saved data and history (reports).</summary>
    public static class DataHelpers
    {
        /// <summary>A path under the data folder; a full path is kept as it is.</summary>
        public static string DataFolderPath(string path = "") => Path.IsPathRooted(path ?? "") ? path : Path.Combine(FileSystem.AppDataDirectory, "Data") + path;

        public static string HistoryFolderPath(string path) => Path.Combine(FileSystem.AppDataDirectory, "History") + path;
    }

    /// <summary>Numbered texts of the resources.</summary>
    public static class Resource
    {
        public static string GetString(int id) => Resources.ResourceManager.GetString(id.ToString(), Resources.Culture) ?? id.ToString();
    }

    public static class ViewExtensions
    {
        /// <summary>Keeps the app bar below the iPhone's status bar.</summary>
        public static void SetPaddingForStatusBar(this Xamarin.Forms.Layout view)
        {
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                view.Padding = new Xamarin.Forms.Thickness(0, 20, 0, 0);
        }
    }
}
