using Newtonsoft.Json;

namespace CaltaZo.Garage
{
    public partial class MyCar
    {
        /// <summary>The ECU and, when the brand is chosen by hand, the make and model this car was set up with.</summary>
        public string ECUName { get; set; }
        public bool AutoBrandSelect { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }

        /// <summary>The settings that each car of the garage keeps for itself.</summary>
        public static class Settings
        {
            public static string JSON(bool indented, bool includeDefaults) => JsonConvert.SerializeObject(Session.Settings, new JsonSerializerSettings
            {
                Formatting = indented ? Formatting.Indented : Formatting.None,
                DefaultValueHandling = includeDefaults ? DefaultValueHandling.Include : DefaultValueHandling.Ignore
            });

            /// <summary>Makes a car's stored settings the current ones.</summary>
            public static void Apply(string json)
            {
                JsonConvert.PopulateObject(json, Session.Settings);
                Session.Settings.Save();
                App.SetTheme();
            }
        }
    }
}
