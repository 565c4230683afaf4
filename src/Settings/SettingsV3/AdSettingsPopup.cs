/*
 * Two buttons offer personalised or non-personalised ads. Either button stores its choice as a
 * bool preference and then pops the top modal page.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.Settings.SettingsV3
{
    /// <summary>The ads consent choice (personalised or not), opened over the page that asks (owner); the choice closes it.</summary>
    public class AdSettingsPopup : ContentPage
    {
        public const string PersonalizedAdsKey = "PersonalizedAds";
        public AdSettingsPopup(Page owner)
        {
            Title = "AdsSettings";
            var personalized = new Button { Text = Util.LocalizeString("GDPR_PersonalizedAds") };
            var nonPersonalized = new Button { Text = Util.LocalizeString("GDPR_NonPersonalizedAds") };
            personalized.Clicked += (s, e) => Choose(true);
            nonPersonalized.Clicked += (s, e) => Choose(false);
            Content = new StackLayout { Children = { personalized, nonPersonalized } };
        }

        void Choose(bool personalizedAds)
        {
            Preferences.Set(PersonalizedAdsKey, personalizedAds);
            // Pops the app window's top modal page, so the popup has to be shown as that page. The
            // returned task is not awaited.
            Application.Current.MainPage.Navigation.PopModalAsync();
        }
    }
}
