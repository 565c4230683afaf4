namespace CaltaZo.Services.FileManager
{
    public static partial class FileManager
    {
        /// <summary>The app's own files folder.</summary>
        public static string GetDefaultApplicationDirectory() => Xamarin.Essentials.FileSystem.AppDataDirectory;
    }
}
