using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    /// <summary>Text of a resource key in the current language; in XAML {local:Translate Key}.</summary>
    [ContentProperty(nameof(Text))]
    public partial class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public static string GetValueFromDictionaryAsync(string key) => Resources.ResourceManager.GetString(key, Resources.Culture) ?? key;

        public object ProvideValue(IServiceProvider serviceProvider) => GetValueFromDictionaryAsync(Text);
    }
}
