using Newtonsoft.Json;

namespace CaltaZo
{
    /// <summary>JSON text of the pages' saved states.</summary>
    public static partial class JsonConversion
    {
        public static string Serialize(object value) => JsonConvert.SerializeObject(value);

        public static T Deserialize<T>(string json) => JsonConvert.DeserializeObject<T>(json);
    }
}
