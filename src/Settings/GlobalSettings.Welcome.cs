/*
 * Each property reads and writes its own preferences entry, keyed by the property's name, so a
 * change is stored at once without a Save call. A read with no stored entry gives the default
 * shown in the getter.
 */
using Xamarin.Essentials;

namespace CaltaZo.Settings
{
    /// <summary>The settings shared by the whole device (the welcome page's choices), kept in the preferences.</summary>
    public partial class GlobalSettings
    {
        /// <summary>
        /// Defaults to true, so the EULA is shown while nothing has been stored yet.
        /// </summary>
        public static bool IsEULAShow { get => Preferences.Get(nameof(IsEULAShow), true); set => Preferences.Set(nameof(IsEULAShow), value); }
        public static bool IsDisagreeEULA { get => Preferences.Get(nameof(IsDisagreeEULA), false); set => Preferences.Set(nameof(IsDisagreeEULA), value); }
        public static bool IsAdapterChoose { get => Preferences.Get(nameof(IsAdapterChoose), false); set => Preferences.Set(nameof(IsAdapterChoose), value); }
        public static int ChooseAdapter { get => Preferences.Get(nameof(ChooseAdapter), 0); set => Preferences.Set(nameof(ChooseAdapter), value); }
        /// <summary>
        /// The byte is kept as an int entry and cast back to byte when read.
        /// </summary>
        public static byte DashboardTheme { get => (byte)Preferences.Get(nameof(DashboardTheme), 0); set => Preferences.Set(nameof(DashboardTheme), (int)value); }
    }
}
