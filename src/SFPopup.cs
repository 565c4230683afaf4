using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>Colours of the app's popups while they are open.</summary>
    public static class SFPopup
    {
        public static Color OpenedBg { get; set; }
        public static Color OpenedFg { get; set; }
    }
}
