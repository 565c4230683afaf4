namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The app's text resources, by key.</summary>
        public static ApplicationResources ApplicationResource { get; } = new ApplicationResources();

        public partial class ApplicationResources
        {
            public T GetResource<T>(string key) => (T)(object)Util.LocalizeString(key);
        }
    }
}
