/*
 * Gives code inside App typed, culture-aware access to text resources: each property passes its
 * own name to Get, which asks the shared resource manager using the culture that
 * AppLanguageSwitcher.LoadLanguage sets. Because this Properties class hides
 * Application.Properties, code inside App that writes Properties reaches these texts, not the
 * application's key-value store.
 */
using System.Globalization;

namespace CaltaZo
{
    public partial class App
    {
        /// <summary>
        /// The resource names that App reads as Properties.Resources.X; the nested class hides the
        /// inherited Application.Properties. The texts come from the app's one Resources.resx.
        /// </summary>
        internal new static class Properties
        {
            /// <summary>
            /// Nested so that lookups inside App read as Properties.Resources.AppTitle and so on.
            /// </summary>
            internal static class Resources
            {
                /// <summary>
                /// Set together with Resources.Culture when the language loads; while it is null,
                /// the resource manager falls back to the current thread's UI culture.
                /// </summary>
                internal static CultureInfo Culture { get; set; }
                /// <summary>
                /// Looks the key up for Culture; a key missing from the resources and all their
                /// fallback cultures gives null rather than an exception.
                /// </summary>
                static string Get(string key) => CaltaZo.Resources.ResourceManager.GetString(key, Culture);

                /// <summary>
                /// Each property's key is its own name through nameof, so renaming a property
                /// changes the key it reads, and the resx entry must be renamed with it.
                /// </summary>
                internal static string AppTitle => Get(nameof(AppTitle));
                internal static string Gauge => Get(nameof(Gauge));
                internal static string CompactIndicatorList => Get(nameof(CompactIndicatorList));
                internal static string SinglePIDDisplay => Get(nameof(SinglePIDDisplay));
                internal static string ExtendedIndicatorList => Get(nameof(ExtendedIndicatorList));
                internal static string Default => Get(nameof(Default));
                internal static string AutomaticNotWorking => Get(nameof(AutomaticNotWorking));
                /// <summary>
                /// The protocol names below are looked up the same way; their texts are whatever
                /// the resx holds for the current culture.
                /// </summary>
                internal static string SAEJ1850VariableDataLength_10_4KBd => Get(nameof(SAEJ1850VariableDataLength_10_4KBd));
                internal static string SAEJ1850VariableDataLength_41_6KBd => Get(nameof(SAEJ1850VariableDataLength_41_6KBd));
                internal static string SAEJ1850PWM_41_6KBd => Get(nameof(SAEJ1850PWM_41_6KBd));
                internal static string SAEJ1850VPW_10_4KBd => Get(nameof(SAEJ1850VPW_10_4KBd));
                internal static string ISO15765_11bit_ID_11bit_250KB => Get(nameof(ISO15765_11bit_ID_11bit_250KB));
                internal static string ISO15765_11bit_ID_11bit_500KB => Get(nameof(ISO15765_11bit_ID_11bit_500KB));
                internal static string ISO15765_11bit_ID_29bit_250KB_USA => Get(nameof(ISO15765_11bit_ID_29bit_250KB_USA));
                internal static string ISO15765_11bit_ID_29bit_500KB_USA => Get(nameof(ISO15765_11bit_ID_29bit_500KB_USA));
                internal static string ISO15765_11bit_ID_29bit_250KB_SAE_J1939 => Get(nameof(ISO15765_11bit_ID_29bit_250KB_SAE_J1939));
                internal static string ISO15765_11bit_ID_29bit_500KB_SAE_J1939 => Get(nameof(ISO15765_11bit_ID_29bit_500KB_SAE_J1939));
                internal static string ISO15765_29bit_ID_29bit_250KB_USA => Get(nameof(ISO15765_29bit_ID_29bit_250KB_USA));
                internal static string ISO15765_29bit_ID_29bit_500KB => Get(nameof(ISO15765_29bit_ID_29bit_500KB));
                internal static string ISO15765_29bit_ID_11bit_250KB_SAE_J1939 => Get(nameof(ISO15765_29bit_ID_11bit_250KB_SAE_J1939));
                internal static string ISO15765_29bit_ID_11bit_500KB_SAE_J1939 => Get(nameof(ISO15765_29bit_ID_11bit_500KB_SAE_J1939));
                internal static string ISO14230_4KWP_FastInit_10_4KBd => Get(nameof(ISO14230_4KWP_FastInit_10_4KBd));
                internal static string ISO14230_4KWP_5BaudInit_10_4KBd => Get(nameof(ISO14230_4KWP_5BaudInit_10_4KBd));
                internal static string ISO9141_2_5BaudInit_10_4KBd => Get(nameof(ISO9141_2_5BaudInit_10_4KBd));
            }
        }
    }
}
