using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CaltaZo.Settings
{
	public partial class SharedSettings
	{
		IEnumerable<PropertyInfo> JsonProperties(bool carOnly) => GetType().GetProperties()
			.Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && (!carOnly || p.GetCustomAttribute<BackupableAttribute>() != null));

		/// <summary>The settings as JSON by name: all of them, or only the car's own (the backupable ones).</summary>
		public string JSON(bool indented, bool carOnly) =>
			JsonConvert.SerializeObject(JsonProperties(carOnly).ToDictionary(p => p.Name, p => p.GetValue(this)), indented ? Formatting.Indented : Formatting.None);

		/// <summary>Makes the settings that a JSON() text holds current.</summary>
		public void LoadJSON(string json)
		{
			foreach (var kv in JsonConvert.DeserializeObject<Dictionary<string, JToken>>(json))
				if (GetType().GetProperty(kv.Key) is PropertyInfo p && p.CanWrite)
					p.SetValue(this, kv.Value.ToObject(p.PropertyType));
		}
	}
}
