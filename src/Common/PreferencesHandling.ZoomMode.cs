using CaltaZo.Pages;
using Xamarin.Essentials;

namespace CaltaZo.Common
{
    public static partial class PreferencesHandling
    {
        /// <summary>Where the multi-chart's zoom starts (saved in the preferences); the top unless set.</summary>
        public static LiveDataMultiChartPageV2.ZoomMode ZoomMode
        {
            get => (LiveDataMultiChartPageV2.ZoomMode)Preferences.Get(nameof(ZoomMode), (int)LiveDataMultiChartPageV2.ZoomMode.Top);
            set => Preferences.Set(nameof(ZoomMode), (int)value);
        }
    }
}
