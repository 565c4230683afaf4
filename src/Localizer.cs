namespace CaltaZo
{
    /// <summary>Texts of the resource keys in the current language: Localizer.Instance.Strings[key].</summary>
    public class Localizer
    {
        public static Localizer Instance { get; } = new Localizer();
        public Localizer Strings => this;
        public string this[string key] => Resources.ResourceManager.GetString(key, Resources.Culture) ?? key;
    }
}
