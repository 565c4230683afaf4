using System;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>
    /// The settings that the app's start and its interface read through Session.Settings. Kept
    /// as one JSON value in the app's preferences; Save writes it back.
    /// </summary>
    public class SessionSettings
    {
        const string Key = "session_settings";

        public int SelectedTheme { get; set; }
        public double FontScaleModifierPercent { get; set; } = 100;
        public string LanguageCode { get; set; } = "en";
        public int? CommunicationProtocolVersionConversion { get; set; }
        public bool PrefAutoLogClearAfterDays { get; set; }
        public int AutoLogClearAfterDays { get; set; } = 30;
        public bool LocationLoggingEnabled { get; set; }
        public bool LoggerServiceEnabled { get; set; }
        public bool PreventPhoneFromGoingToSleep { get; set; }
        public DateTime LastSaveFuelTrackingData { get; set; }
        public string LatestAppState { get; set; }
        public string BluetoothDeviceName { get; set; }

        public static SessionSettings Load()
        {
            var json = Preferences.Get(Key, null);
            return json == null ? new SessionSettings() : JsonConvert.DeserializeObject<SessionSettings>(json);
        }

        public void Save() => Preferences.Set(Key, JsonConvert.SerializeObject(this));
    }
}
