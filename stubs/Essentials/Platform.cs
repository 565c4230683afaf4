// Stands in for Xamarin.Essentials' phone facts: FileSystem, MainThread, Permissions, DeviceInfo, DeviceDisplay, AppInfo, VersionTracking.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Answers the Essentials platform classes with fixed or local values. App folders are created
    /// under APP_HOME, or ./app-home when it is unset. Main-thread calls run inline when already on
    /// the UI thread and otherwise go through Xamarin.Forms Device. Every permission check and
    /// request reports Granted without asking, and device, display and app facts are constants.
    /// </summary>
    public static class FileSystem
    {
        static string Dir(string name)
        {
            var dir = Path.Combine(Path.GetFullPath(Environment.GetEnvironmentVariable("APP_HOME") ?? "./app-home"), name);
            Directory.CreateDirectory(dir);
            return dir;
        }
        public static string AppDataDirectory => Dir("files");
        public static string CacheDirectory => Dir("cache");
        // Called by the app's backup code, which appends a file name to it.
        public static string ConfigDir => AppDataDirectory + Path.DirectorySeparatorChar;
    }

    public static class MainThread
    {
        public static bool IsMainThread
        {
            get { try { return !Xamarin.Forms.Device.IsInvokeRequired; } catch (InvalidOperationException) { return true; } }
        }

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread) action();
            else Xamarin.Forms.Device.BeginInvokeOnMainThread(action);
        }

        public static Task InvokeOnMainThreadAsync(Action action) => InvokeOnMainThreadAsync(() => { action(); return Task.CompletedTask; });

        public static Task InvokeOnMainThreadAsync(Func<Task> action) => InvokeOnMainThreadAsync(async () => { await action(); return true; });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> action)
        {
            if (IsMainThread) return action();
            var done = new TaskCompletionSource<T>();
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                try { done.SetResult(await action()); } catch (Exception ex) { done.SetException(ex); }
            });
            return done.Task;
        }
    }

    public enum PermissionStatus { Unknown, Denied, Disabled, Granted, Restricted }

    public static class Permissions
    {
        public abstract class BasePermission
        {
            public virtual Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);
            public virtual Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Granted);
        }
        public class LocationWhenInUse : BasePermission { }
        public class StorageRead : BasePermission { }
        public class StorageWrite : BasePermission { }
        public class Bluetooth : BasePermission { }

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() => new TPermission().CheckStatusAsync();
        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() => new TPermission().RequestAsync();
        // The app's Bluetooth pages call this name.
        public static Task<PermissionStatus> Request<TPermission>() where TPermission : BasePermission, new() => RequestAsync<TPermission>();
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string name;
        DevicePlatform(string name) => this.name = name;
        public static DevicePlatform Create(string name) => new DevicePlatform(name);
        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");
        public static DevicePlatform UWP { get; } = new DevicePlatform("UWP");
        public static DevicePlatform Unknown { get; } = new DevicePlatform("Unknown");
        public bool Equals(DevicePlatform other) => name == other.name;
        public override bool Equals(object obj) => obj is DevicePlatform p && Equals(p);
        public override int GetHashCode() => name?.GetHashCode() ?? 0;
        public override string ToString() => name ?? "";
        public static bool operator ==(DevicePlatform a, DevicePlatform b) => a.Equals(b);
        public static bool operator !=(DevicePlatform a, DevicePlatform b) => !a.Equals(b);
    }

    // This machine plays an Android 13 phone.
    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;
        public static Version Version => new Version(13, 0);
        public static string VersionString => "13";
        public static string Model => Environment.MachineName;
        public static string Manufacturer => "Linux";
    }

    public enum DisplayOrientation { Unknown, Portrait, Landscape }
    public enum DisplayRotation { Unknown, Rotation0, Rotation90, Rotation180, Rotation270 }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density, DisplayOrientation orientation, DisplayRotation rotation)
        { Width = width; Height = height; Density = density; Orientation = orientation; Rotation = rotation; }
        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
        public DisplayOrientation Orientation { get; }
        public DisplayRotation Rotation { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>
        /// The flag is only stored here, so the screen is not affected.
        /// </summary>
        public static bool KeepScreenOn { get; set; }
        /// <summary>
        /// Gives fixed metrics, unlike the real property, which measures the actual screen.
        /// </summary>
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0);
    }

    public static class AppInfo
    {
        public static string VersionString => "1.0";
        public static string BuildString => "1";
        public static string PackageName => "com.example.app";
        /// <summary>
        /// Only prints a line here, whereas the real method opens the app's settings page.
        /// </summary>
        public static void ShowSettingsUI() => Console.WriteLine("OPEN app settings");
    }

    public static class VersionTracking
    {
        public static string CurrentVersion => AppInfo.VersionString;
        public static string CurrentBuild => AppInfo.BuildString;
    }
}
