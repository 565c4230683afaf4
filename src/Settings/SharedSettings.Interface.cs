/*
 * Gives the interface settings page the names it binds to and maps each onto the stored settings:
 * Instance returns Current, the language code and the font step read and write LanguageCode and
 * FontScaleModifierPercent, and ToProperties writes through Save. The five theme font colours are
 * stored like the other settings. Each getter fills its backing field from the preference of the
 * same name on first use, with null as the default. Each setter goes through SettingsChanged,
 * which sets the field, writes the preference and raises the change notification. The reset look
 * and the two flags live only in memory.
 */
using System;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
    /// <summary>The settings as the interface settings page names them.</summary>
    public partial class SharedSettings
    {
        public static SharedSettings Instance => Current;

        /// <summary>
        /// Reads and writes the stored LanguageCode, so a change made here raises the change
        /// notification for LanguageCode, not for SelectedLanguageCode.
        /// </summary>
        public string SelectedLanguageCode { get => LanguageCode; set => LanguageCode = value; }

        /// <summary>One step is 10 % of the font scale.</summary>
        public int fontSizeBump { get => (int)Math.Round((FontScaleModifierPercent - 100) / 10); set => FontScaleModifierPercent = 100 + value * 10; }

        /// <summary>
        /// Save writes only the fields read or set so far; settings never read keep whatever the
        /// preferences already hold.
        /// </summary>
        public void ToProperties() => Save();

        /// <summary>The custom dashboard as stored.</summary>
        public string GetCustomDashboard() => Dashboard;

        /// <summary>
        /// Save and AutoInit never touch these three: their backing fields do not start with "_".
        /// </summary>
        public CustomScreenSettings customScreenResetSettings { get; } = new CustomScreenSettings();
        public bool skipeDashboardMultiItemsCreationAtProgramStart { get; set; }
        public bool needToReloadCustomDashboardMetaData { get; set; }

        /// <summary>
        /// The leading "_" lets Save write each non-null field under the name without the
        /// underscore, and lets AutoInit set it back to null so that it is read again.
        /// </summary>
        string _DashboardThemeBluetoothFontColor, _DashboardThemeDashboardCustomFontColor, _DashboardThemeInfoTextFontColor, _DashboardThemeRecordingFontColor, _DashboardThemeProgressIndicatorFontColor;
        /// <summary>
        /// While no colour is stored, Load returns null, the field stays null, and every get reads
        /// the preference again.
        /// </summary>
        public string DashboardThemeBluetoothFontColor { get => Get(ref _DashboardThemeBluetoothFontColor, nameof(DashboardThemeBluetoothFontColor), null); set => SettingsChanged(nameof(DashboardThemeBluetoothFontColor), value); }
        public string DashboardThemeDashboardCustomFontColor { get => Get(ref _DashboardThemeDashboardCustomFontColor, nameof(DashboardThemeDashboardCustomFontColor), null); set => SettingsChanged(nameof(DashboardThemeDashboardCustomFontColor), value); }
        public string DashboardThemeInfoTextFontColor { get => Get(ref _DashboardThemeInfoTextFontColor, nameof(DashboardThemeInfoTextFontColor), null); set => SettingsChanged(nameof(DashboardThemeInfoTextFontColor), value); }
        public string DashboardThemeRecordingFontColor { get => Get(ref _DashboardThemeRecordingFontColor, nameof(DashboardThemeRecordingFontColor), null); set => SettingsChanged(nameof(DashboardThemeRecordingFontColor), value); }
        public string DashboardThemeProgressIndicatorFontColor { get => Get(ref _DashboardThemeProgressIndicatorFontColor, nameof(DashboardThemeProgressIndicatorFontColor), null); set => SettingsChanged(nameof(DashboardThemeProgressIndicatorFontColor), value); }
    }

    /// <summary>The look of the custom main screen after a reset.</summary>
    public partial class CustomScreenSettings
    {
        public bool sectionStyleDiamond, sectionStyleDiffusedBackground;
        public Color customScreenBackgroundGradientColorTopLeft, customScreenBackgroundGradientColorBottomRight;
    }
}
