/*
 * Stores each setting as a JSON string in the platform preferences under its key.
 */
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo.Common
{
    /// <summary>Application settings by key; the language code is the one Session.Settings keeps.</summary>
    public static partial class PreferencesHandling
    {
        public static object GetConvertSetting(string key, object defaultValue)
        {
            if (key == Pages.Settings.SelectedLanguageCode)
                return Session.Settings.LanguageCode ?? defaultValue;
            var json = Preferences.Get(key, null);
            // The JSON is deserialized without a target type, so callers get Json.NET's generic
            // result (a long for a stored int, JToken objects for complex values) rather than the
            // original type.
            return json == null ? defaultValue : JsonConvert.DeserializeObject(json);
        }

        public static void SetApplicationSetting(string key, object value)
        {
            if (key == Pages.Settings.SelectedLanguageCode)
            {
                Session.Settings.LanguageCode = (string)value;
                Session.Settings.Save();
            }
            else
                Preferences.Set(key, JsonConvert.SerializeObject(value));
        }
    }
}
