using Xamarin.Forms;

namespace CaltaZo.Services
{
    public static partial class ResourceHelper
    {
        /// <summary>A colour of the app's theme resources; the platform default where the theme has none.</summary>
        public static Color GetColorFromKey(string key)
            => Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var v) && v is Color c ? c : Color.Default;
    }
}
