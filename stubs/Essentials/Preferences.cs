// Stands in for Xamarin.Essentials Preferences: key/value stores kept in APP_HOME/preferences.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Keeps the keys of every shared name as text in one JSON file under APP_HOME. The whole file
    /// is rewritten after each change, and all access holds a single lock. Numbers use
    /// invariant-culture text, and DateTime is stored as its ToBinary number. A missing key, or
    /// text that fails with a format or overflow error, gives back the caller's default.
    /// </summary>
    public static class Preferences
    {
        static readonly object sync = new object();
        static Dictionary<string, Dictionary<string, string>> stores;
        static string loadedFrom;

        static string FilePath => Path.Combine(Path.GetFullPath(Environment.GetEnvironmentVariable("APP_HOME") ?? "./app-home"), "preferences.json");

        // The store of one shared name; the file is (re)read when APP_HOME points elsewhere.
        static Dictionary<string, string> Store(string sharedName, bool create)
        {
            var path = FilePath;
            if (stores == null || loadedFrom != path)
            {
                stores = File.Exists(path)
                    ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path)) ?? new Dictionary<string, Dictionary<string, string>>()
                    : new Dictionary<string, Dictionary<string, string>>();
                loadedFrom = path;
            }
            sharedName = sharedName ?? "";
            if (!stores.TryGetValue(sharedName, out var store) && create)
                stores[sharedName] = store = new Dictionary<string, string>();
            return store;
        }

        static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(loadedFrom));
            File.WriteAllText(loadedFrom, JsonSerializer.Serialize(stores, new JsonSerializerOptions { WriteIndented = true }));
        }

        static T Read<T>(string key, T defaultValue, string sharedName, Func<string, T> parse)
        {
            lock (sync)
            {
                var store = Store(sharedName, false);
                if (store == null || !store.TryGetValue(key, out var text)) return defaultValue;
                if (text == null) return defaultValue;
                try { return parse(text); } catch (FormatException) { return defaultValue; } catch (OverflowException) { return defaultValue; }
            }
        }

        static void Write(string key, string value, string sharedName)
        {
            lock (sync)
            {
                var store = Store(sharedName, true);
                if (value == null) store.Remove(key); else store[key] = value;
                Save();
            }
        }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static bool ContainsKey(string key) => ContainsKey(key, null);
        public static bool ContainsKey(string key, string sharedName) { lock (sync) return Store(sharedName, false)?.ContainsKey(key) ?? false; }
        public static void Remove(string key) => Remove(key, null);
        public static void Remove(string key, string sharedName) { lock (sync) { if (Store(sharedName, false)?.Remove(key) == true) Save(); } }
        public static void Clear() => Clear(null);
        public static void Clear(string sharedName) { lock (sync) { Store(sharedName, true).Clear(); Save(); } }

        // Every key of one shared name with its stored text.
        public static IDictionary<string, object> GetAll(string sharedName)
        {
            lock (sync)
            {
                var all = new Dictionary<string, object>();
                foreach (var kv in Store(sharedName, false) ?? new Dictionary<string, string>()) all[kv.Key] = kv.Value;
                return all;
            }
        }

        public static string Get(string key, string defaultValue) => Get(key, defaultValue, null);
        public static bool Get(string key, bool defaultValue) => Get(key, defaultValue, null);
        public static int Get(string key, int defaultValue) => Get(key, defaultValue, null);
        public static long Get(string key, long defaultValue) => Get(key, defaultValue, null);
        public static double Get(string key, double defaultValue) => Get(key, defaultValue, null);
        public static float Get(string key, float defaultValue) => Get(key, defaultValue, null);
        public static DateTime Get(string key, DateTime defaultValue) => Get(key, defaultValue, null);

        public static string Get(string key, string defaultValue, string sharedName) => Read(key, defaultValue, sharedName, s => s);
        public static bool Get(string key, bool defaultValue, string sharedName) => Read(key, defaultValue, sharedName, bool.Parse);
        public static int Get(string key, int defaultValue, string sharedName) => Read(key, defaultValue, sharedName, s => int.Parse(s, Inv));
        public static long Get(string key, long defaultValue, string sharedName) => Read(key, defaultValue, sharedName, s => long.Parse(s, Inv));
        public static double Get(string key, double defaultValue, string sharedName) => Read(key, defaultValue, sharedName, s => double.Parse(s, Inv));
        public static float Get(string key, float defaultValue, string sharedName) => Read(key, defaultValue, sharedName, s => float.Parse(s, Inv));
        public static DateTime Get(string key, DateTime defaultValue, string sharedName) => Read(key, defaultValue, sharedName, s => DateTime.FromBinary(long.Parse(s, Inv)));

        public static void Set(string key, string value) => Set(key, value, null);
        public static void Set(string key, bool value) => Set(key, value, null);
        public static void Set(string key, int value) => Set(key, value, null);
        public static void Set(string key, long value) => Set(key, value, null);
        public static void Set(string key, double value) => Set(key, value, null);
        public static void Set(string key, float value) => Set(key, value, null);
        public static void Set(string key, DateTime value) => Set(key, value, null);

        public static void Set(string key, string value, string sharedName) => Write(key, value, sharedName);
        public static void Set(string key, bool value, string sharedName) => Write(key, value.ToString(), sharedName);
        public static void Set(string key, int value, string sharedName) => Write(key, value.ToString(Inv), sharedName);
        public static void Set(string key, long value, string sharedName) => Write(key, value.ToString(Inv), sharedName);
        public static void Set(string key, double value, string sharedName) => Write(key, value.ToString("R", Inv), sharedName);
        public static void Set(string key, float value, string sharedName) => Write(key, value.ToString("R", Inv), sharedName);
        public static void Set(string key, DateTime value, string sharedName) => Write(key, value.ToBinary().ToString(Inv), sharedName);
    }
}
