namespace CaltaZo.Dialogs
{
    /// <summary>The dialogs' texts, read from the app's resources.</summary>
    public static class Strings
    {
        public static string Get(string key) => Resources.ResourceManager.GetString(key);
    }
}
