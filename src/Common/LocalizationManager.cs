using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CaltaZo.Common
{
    /// <summary>The languages the app offers and the one in use.</summary>
    public static partial class LocalizationManager
    {
        public static string SelectedCultureCode => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static List<ValueItemWithTranslation> Languages { get; } = new[] { "en", "de", "es", "fr", "pt", "ru" }
            .Select(code => new ValueItemWithTranslation { Value = code, DisplayValue = new TranslatedText { Key = code } }).ToList();
    }
}
