// Stands in for Xamarin.Essentials Clipboard, Launcher, Share and FilePicker: in memory, printed, or the file named by APP_PICK.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Clipboard text is kept only in this process. Launcher and Share print to standard output
    /// instead of opening anything. PickAsync ignores its options, so no file type filter applies.
    /// </summary>
    public static class Clipboard
    {
        static string text;
        public static bool HasText => !string.IsNullOrEmpty(text);
        public static Task<string> GetTextAsync() => Task.FromResult(text);
        public static Task SetTextAsync(string value) { text = value; return Task.CompletedTask; }
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri) { Console.WriteLine("OPEN " + uri); return Task.CompletedTask; }
        public static Task OpenAsync(Uri uri) => OpenAsync(uri.ToString());
    }

    public class ShareFile
    {
        public ShareFile(string fullPath) { FullPath = fullPath; FileName = Path.GetFileName(fullPath); }
        public string FullPath { get; }
        public string FileName { get; set; }
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }
        public ShareFile File { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            Console.WriteLine("SHARE " + request.Title + ": " + request.File?.FullPath);
            return Task.CompletedTask;
        }
    }

    public class FilePickerFileType
    {
        readonly IDictionary<DevicePlatform, IEnumerable<string>> types;
        public FilePickerFileType(IDictionary<DevicePlatform, IEnumerable<string>> fileTypes) => types = fileTypes;
        public IEnumerable<string> Value => types.TryGetValue(DeviceInfo.Platform, out var t) ? t : new string[0];
        public static FilePickerFileType Images { get; } = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>> { { DevicePlatform.Android, new[] { "image/png", "image/jpeg" } } });
    }

    public class PickOptions
    {
        public string PickerTitle { get; set; }
        public FilePickerFileType FileTypes { get; set; }
        public static PickOptions Default => new PickOptions();
        public static PickOptions Images => new PickOptions { FileTypes = FilePickerFileType.Images };
    }

    public class FileResult
    {
        public FileResult(string fullPath) { FullPath = fullPath; FileName = Path.GetFileName(fullPath); }
        public string FullPath { get; }
        public string FileName { get; set; }
        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public static class FilePicker
    {
        // The user "picks" the file that APP_PICK names; without one the pick is cancelled.
        public static Task<FileResult> PickAsync(PickOptions options = null)
        {
            var path = Environment.GetEnvironmentVariable("APP_PICK");
            return Task.FromResult(string.IsNullOrEmpty(path) || !File.Exists(path) ? null : new FileResult(Path.GetFullPath(path)));
        }
    }
}
