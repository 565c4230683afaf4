using System;
using Xamarin.Essentials;

namespace CaltaZo
{
    public partial class SettingsManager
    {
        /// <summary>The key this installation signs its licence checks with for a device, made once and kept.</summary>
        public static string GetCreateAuthKey(string deviceId)
        {
            var key = Preferences.Get("auth_key_" + deviceId, null);
            if (key == null) Preferences.Set("auth_key_" + deviceId, key = Guid.NewGuid().ToString("N"));
            return key;
        }

        /// <summary>The seed stored for a device, null when none was kept.</summary>
        public static string GetAuthSeed(string deviceId) => Preferences.Get("auth_seed_" + deviceId, null);
    }
}
