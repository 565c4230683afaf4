using Xamarin.Forms;

namespace CaltaZo.Services
{
    /// <summary>Font sizes that fit the screen.</summary>
    public static partial class ScreenSizeService
    {
        public static double GetMainFontSize() => Device.GetNamedSize(NamedSize.Medium, typeof(Button));
        public static double GetFontForSfButtonTitle() => Device.GetNamedSize(NamedSize.Small, typeof(Label));
    }

    /// <summary>Sends the app to the background; the phone's head registers it.</summary>
    public partial interface ICloseApplication
    {
        void closeApplication();
    }
}
