using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Xamarin.Essentials;

namespace CaltaZo.ProfilesV2
{
    public partial class ProfileV2Model
    {
        /// <summary>The brand this entry of the selector belongs to, as shown and as the key the profiles are grouped by.</summary>
        public string Brand { get; set; }
        public string BrandKey { get; set; }
    }

    /// <summary>Where the vehicle profiles are kept: the user's ones and the defaults shipped with the app.</summary>
    public partial class ApplicationPaths
    {
        static readonly ApplicationPaths instance = new ApplicationPaths();
        public static ApplicationPaths Instance() => instance;

        public static string UserProfilesPath => Path.Combine(FileSystem.AppDataDirectory, "profiles");
        public static string UserProfilesDefaultPath => Path.Combine(UserProfilesPath, "default");
        public static string ProfilesLocalizationPath => Path.Combine(UserProfilesPath, "localization.xml");
        public static string TempPath => Path.Combine(FileSystem.CacheDirectory, "profiles");
        public static string UpdatingPath => Path.Combine(UserProfilesPath, "updating");
        public const string UserProfileExtension = ".cselprof";
        public const string UserProfileExtensionOld = ".txt";

        /// <summary>Whether the default profiles are there.</summary>
        public bool AllFilesExist() => Directory.Exists(UserProfilesDefaultPath) && Directory.GetFiles(UserProfilesDefaultPath).Length > 0;
    }

    public static partial class DefaultProfilesHelper
    {
        public const string EXTENSION_ZIP = ".zip";

        /// <summary>The shown name of a profile file's brand.</summary>
        public static string GetLocalname(string name) => name;
    }

    public static partial class CollectionExtensions
    {
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
                collection.Add(item);
        }
    }
}
