namespace CaltaZo
{
    /// <summary>The app's language and the captions the live data pages compare their picker items with.</summary>
    public partial class LanguageManager
    {
        /// <summary>Two-letter code of the language chosen in the settings.</summary>
        public string Language => Session.Settings.LanguageCode;
        public string List => TranslateExtension.GetValueFromDictionaryAsync("List");
        public string Meters => TranslateExtension.GetValueFromDictionaryAsync("Meters");
    }
}
