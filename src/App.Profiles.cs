namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The reading profiles' PID rules (disabled PIDs).</summary>
        public static ReadingProfiles.PidProfileStore PidProfiles { get; } = new ReadingProfiles.PidProfileStore();

        /// <summary>The folder of the profile configuration files and their names.</summary>
        public static string ConfigPath => Xamarin.Essentials.FileSystem.AppDataDirectory + "/";
        public static string[] configfilenames = { "profile0.json", "profile1.json", "profile2.json", "profile3.json", "profile4.json", "profile5.json" };

        /// <summary>The app's text resources, by key.</summary>
        public static ApplicationResources ApplicationResource { get; } = new ApplicationResources();

        public partial class ApplicationResources
        {
            public T GetResource<T>(string key) => (T)(object)Util.LocalizeString(key);
        }
    }
}
