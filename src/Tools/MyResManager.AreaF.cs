namespace CaltaZo.Tools
{
    public static partial class MyResManager
    {
        public static string GetResValue(string name) => myResources.GetString(name);
    }
}
