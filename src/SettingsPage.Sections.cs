/*
 * Lists the settings sections, each pairing a resource text key with the page type it opens. Each
 * time the page appears, it records itself as Shown and gives the list these elements if it has no
 * source yet.
 */
using System.Collections.Generic;
using CaltaZo.Pages;

namespace CaltaZo
{
    public partial class SettingsPage
    {
        /// <summary>The settings sections that the list opens.</summary>
        public static List<SettingsPageElement> Elements { get; } = new List<SettingsPageElement>
        {
            new SettingsPageElement("InterfaceSettings", null, typeof(SettingsInterfacePage)),
            new SettingsPageElement("Settings_Control_tbLanguage_Text", null, typeof(LanguageSelectorPageV2)),
            new SettingsPageElement("welcome_ChooseLanguage", null, typeof(LanguageSelectorPage)),
            new SettingsPageElement("welcome_InitialSetup", null, typeof(WelcomePage1V3)),
            new SettingsPageElement("settings_Optimizations", null, typeof(Settings.SettingsOptimizations)),
            new SettingsPageElement("DashboardSettings", null, typeof(Settings.SettingsV3.SettingsDashboardV3)),
            new SettingsPageElement("FuelCalibration", null, typeof(SettingsFuelCalibrationPage)),
            new SettingsPageElement("InitSequence", null, typeof(Settings.InitSequenceEditorPage)),
            new SettingsPageElement("S_String_Info", null, typeof(InfoPage)),
            new SettingsPageElement("Information", null, typeof(Settings.SettingsV3.SettingsInfoV3)),
            new SettingsPageElement("ContactDeveloper", null, typeof(Settings.ContactDeveloperPage)),
            new SettingsPageElement("SettingsBackup", null, typeof(Settings.SettingsBackup)),
            new SettingsPageElement("PIDOverrides", null, typeof(Settings.SettingsPIDOverrideListPage)),
            new SettingsPageElement("DisabledPIDs", null, typeof(Settings.SettingsDisabledPids)),
            new SettingsPageElement("CustomCodings", null, typeof(Settings.SettingsCustomCodingsListPage)),
        };

        /// <summary>The settings menu on screen, over which its sections open.</summary>
        public static SettingsPage Shown { get; private set; }

        /// <summary>
        /// Runs on every appearance, including when the page is returned to from a section.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Points at the last SettingsPage that appeared. Nothing here clears it when that page
            // leaves the screen.
            Shown = this;
            // Because of ??=, the source is set only once per page instance, so returning to the
            // page keeps the same list rather than assigning it again.
            lvSettings.ItemsSource ??= Elements;
        }
    }
}
