/*
 * Lists the six language codes on offer, each wrapped as a choice whose shown text is the
 * translation of the code used as a key, and reports the current UI language's two-letter code.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CaltaZo.Common
{
    /// <summary>The languages the app offers and the one in use.</summary>
    public static partial class LocalizationManager
    {
        public static string SelectedCultureCode => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static List<string> LanguageCodes { get; } = new List<string> { "en", "de", "es", "fr", "pt", "ru" };

        public static List<ValueItemWithTranslation> Languages { get; } = LanguageCodes.Select(code => new ValueItemWithTranslation { Value = code, DisplayValue = new TranslatedText { Key = code } }).ToList();
    }
}
