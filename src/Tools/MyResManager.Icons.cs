using Xamarin.Forms;

namespace CaltaZo.Tools
{
    public static partial class MyResManager
    {
        /// <summary>The image of an icon key.</summary>
        public static ImageSource GetIconFromKey(string key) => ImageSource.FromFile(key + ".png");
    }
}
