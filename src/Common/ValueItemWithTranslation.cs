namespace CaltaZo.Common
{
    /// <summary>A value offered for choice with its text in the app's language.</summary>
    public partial class ValueItemWithTranslation
    {
        public object Value { get; set; }
        public TranslatedText DisplayValue { get; set; }
        public override string ToString() => DisplayValue?.AppTranslation ?? Value?.ToString();
    }

    /// <summary>A text resource key and its text in the app's language.</summary>
    public partial class TranslatedText
    {
        public string Key { get; set; }
        public string AppTranslation => TranslateExtension.GetValueFromDictionaryAsync(Key);
        public override string ToString() => AppTranslation;
    }
}
