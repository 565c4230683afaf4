namespace CaltaZo.Pages
{
    /// <summary>Keys of the application settings that the pages read and write.</summary>
    public static partial class Settings
    {
        public const string SelectedLanguageCode = nameof(SelectedLanguageCode);
        public const string HaveConnectionStopped = nameof(HaveConnectionStopped);
    }
}
