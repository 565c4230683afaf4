using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>Shows the vehicle profile selector over the app.</summary>
    public static partial class ProfileSelectorPopup
    {
        public static void ShowPopup() => Application.Current.MainPage.Navigation.PushAsync(new Settings.ProfileSelectorV2Page());
    }
}
