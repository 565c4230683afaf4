using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>Shows the vehicle profile selector over the app (it closes itself as a modal page).</summary>
    public static partial class ProfileSelectorPopup
    {
        public static void ShowPopup() => Application.Current.MainPage.Navigation.PushModalAsync(new Settings.ProfileSelectorV2Page());
    }
}
