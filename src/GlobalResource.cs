namespace CaltaZo
{
    public static partial class GlobalResource
    {
        /// <summary>The language the app's texts are in.</summary>
        public partial class LocManager
        {
            public static LocManager Instance { get; } = new LocManager();
            public string Lang => Session.Settings.LanguageCode;
        }
    }
}
