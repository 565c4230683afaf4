namespace CaltaZo.Dialogs
{
    /// <summary>The dialogs' texts, read from the app's resources; a key the resources lack ("error" beside "Error") is its own text.</summary>
    public static class Strings
    {
        public static string Get(string key) => Resources.ResourceManager.GetString(key) ?? key;
    }
}
