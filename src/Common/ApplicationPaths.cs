/*
 * Names where vehicle profiles live: every profile folder sits under a profiles folder in the app
 * data directory, except the temporary one, which is in the cache directory. It also checks
 * whether default profiles are present, and it adds a range helper for observable collections.
 */
using System.IO;
using Xamarin.Essentials;

namespace CaltaZo.Common
{
	/// <summary>Where the vehicle profiles and their files live in the app's storage.</summary>
	public partial class ApplicationPaths
	{
		/// <summary>
		/// One shared instance, because the paths are static and only AllFilesExist needs an
		/// instance.
		/// </summary>
		static readonly ApplicationPaths instance = new ApplicationPaths();
		public static ApplicationPaths Instance() => instance;

		public const string UserProfileExtension = ".cselprof";
		public const string UserProfileExtensionOld = ".txt";
		public static string UserProfilesPath => Path.Combine(FileSystem.AppDataDirectory, "profiles");
		public static string UserProfilesDefaultPath => Path.Combine(UserProfilesPath, "default");
		public static string ProfilesLocalizationPath => Path.Combine(UserProfilesPath, "localization.xml");
		public static string TempPath => Path.Combine(FileSystem.CacheDirectory, "profiles");
		public static string UpdatingPath => Path.Combine(UserProfilesPath, "updating");

		/// <summary>Whether the default profiles are there.</summary>
		public bool AllFilesExist() => Directory.Exists(UserProfilesDefaultPath) && Directory.GetFiles(UserProfilesDefaultPath).Length > 0;
	}

	public static partial class DefaultProfilesHelper
	{
		public const string EXTENSION_ZIP = ".zip";
		/// <summary>The shown name of a profile file's name.</summary>
		public static string GetLocalname(string fileName) => fileName;
	}
}

namespace CaltaZo.Common
{
	public static partial class ObservableCollectionExtensions
	{
		/// <summary>
		/// Adds the items one at a time, so each item raises its own collection change
		/// notification.
		/// </summary>
		public static void AddRange<T>(this System.Collections.ObjectModel.ObservableCollection<T> collection, System.Collections.Generic.IEnumerable<T> items)
		{
			foreach (var item in items)
				collection.Add(item);
		}
	}
}
