namespace CaltaZo
{
    public partial class InfoPage : IPage
    {
        /// <summary>The info page about one topic of the app.</summary>
        public InfoPage(string topic) : this() => Title = TranslateExtension.GetValueFromDictionaryAsync(topic);
    }
}
