using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using CaltaZo.AppDataHolder;
using CaltaZo.OBD2.PIDS;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace CaltaZo.Settings
{
	/// <summary>
	/// Storage of the settings: each one is a preference under its own name holding its JSON value;
	/// the backing field `_Name` caches it (null = not read yet).
	/// </summary>
	public partial class SharedSettings
	{
		bool IsLoading;

		static T Load<T>(string name, T def)
		{
			var json = Preferences.Get(name, (string)null);
			if (json == null) return def;
			if (typeof(T) == typeof(string)) return (T)(object)json;
			try { return JsonConvert.DeserializeObject<T>(json); } catch { return def; }
		}

		T Get<T>(ref T? field, string name, T def) where T : struct { if (field == null) field = Load(name, def); return field.Value; }
		string Get(ref string field, string name, string def) => field ??= Load(name, def);
		T Get<T>(string name, T def) => Load(name, def);

		/// <summary>Stores a new value (field, preference), runs the follow-up on the V2 settings and tells the listeners.</summary>
		void SettingsChanged<T>(string name, T value, Action<SettingsV2> after = null)
		{
			GetType().GetField("_" + name, BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(this, value);
			Preferences.Set(name, value as string ?? JsonConvert.SerializeObject(value));
			if (!IsLoading) after?.Invoke(AppSettings);
			NotifyPropertyChanged(name);
		}

		/// <summary>A PID collection setting: stores it and hands each known PID id that it names to the writer.</summary>
		void SettingsChanged(string name, string value, IEnumerable knownPids, Action<object, int> write)
		{
			SettingsChanged(name, value);
			if (string.IsNullOrEmpty(value) || knownPids == null) return;
			var ids = (value.Contains("><") ? Regex.Matches(value, @"(?:^|[^\d<>-])(-?\d+)><") : Regex.Matches(value, @"-?\d+"))
				.Select(m => int.Parse(m.Groups[m.Groups.Count - 1].Value)).Distinct();
			var known = knownPids.Cast<object>().Select(p => p is IPID pid ? pid.Id : p is int i ? i : int.MinValue).ToHashSet();
			foreach (var id in ids.Where(known.Contains))
				write(AppSettings, id);
		}

		/// <summary>Writes every setting read so far back to the preferences.</summary>
		public void Save()
		{
			foreach (var f in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.Name.StartsWith("_") && f.GetValue(this) != null))
				Preferences.Set(f.Name.Substring(1), f.GetValue(this) as string ?? JsonConvert.SerializeObject(f.GetValue(this)));
		}

		/// <summary>Reads all settings fresh from the preferences.</summary>
		void AutoInit()
		{
			IsLoading = true;
			foreach (var f in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.Name.StartsWith("_") && (Nullable.GetUnderlyingType(f.FieldType) != null || f.FieldType == typeof(string))))
				f.SetValue(this, null);
			originalLanguage = Language;
			IsLoading = false;
		}

		/// <summary>Forgets the car's own settings (every backupable one), so their defaults apply again.</summary>
		void ResetCarSettings()
		{
			foreach (var p in GetType().GetProperties().Where(p => p.GetCustomAttribute<BackupableAttribute>() != null))
			{
				Preferences.Remove(p.Name);
				GetType().GetField("_" + p.Name, BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(this, null);
				NotifyPropertyChanged(p.Name);
			}
		}
	}
}
