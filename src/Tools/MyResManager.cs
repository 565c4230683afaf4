/*
 * Gives the app's generated text resources a short access path.
 */
using System.Resources;

namespace CaltaZo.Tools
{
    /// <summary>The app's text resources (src/Resources.resx).</summary>
    public static partial class MyResManager
    {
        public static ResourceManager myResources => Resources.ResourceManager;
        /// <summary>
        /// Uses the current UI culture and returns null for a missing name, unlike
        /// TranslateExtension, which falls back to the key.
        /// </summary>
        public static string GetResValue(string name) => myResources.GetString(name);
    }
}
