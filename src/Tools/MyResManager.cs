using System.Resources;

namespace CaltaZo.Tools
{
    /// <summary>The app's text resources.</summary>
    public static partial class MyResManager
    {
        public static ResourceManager myResources => Resources.ResourceManager;
    }
}
