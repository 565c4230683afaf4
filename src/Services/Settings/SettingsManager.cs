using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo.Services.Settings
{
    /// <summary>
    /// A page's own settings by key ("Pages->LiveData->BaseListFilter"), kept as JSON values in the
    /// phone's preferences beside the app's other settings; an unknown key reads as the type's default.
    /// </summary>
    public partial class SettingsManager
    {
        public T GetData<T>(string key)
        {
            var json = Preferences.Get(key, (string)null);
            return json == null ? default : JsonConvert.DeserializeObject<T>(json);
        }

        public void SetData<T>(string key, T value) => Preferences.Set(key, JsonConvert.SerializeObject(value));
    }
}
