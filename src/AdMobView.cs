/*
 * A placeholder content view whose constructor, Show, Hide and AdsLoaded setter all do nothing.
 */
using Xamarin.Forms;

namespace CaltaZo
{
    public class AdMobView : ContentView
    {
        public AdMobView()
        {
        }

        public void Show()
        {
        }

        public void Hide()
        {
        }

        public bool AdsLoaded
        {
            set
            {
            }
        }
    }
}
