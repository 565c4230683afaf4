/*
 * Keeps typed item lists as semicolon-separated CSV files under the app data directory. Saving
 * writes a header of the type's writable property names, then one escaped line per item. Loading
 * maps each header name back to a property and converts the unescaped fields. Both run on a worker
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>The app's data folders and their CSV logs (a header line of property names, then one line an item).</summary>
    public static partial class DataContainerCommon
    {
        public static string GetContainerPath(params string[] parts) => Path.Combine(new[] { FileSystem.AppDataDirectory }.Concat(parts).ToArray());

        /// <summary>The log's path: as given when rooted, else under DataContainers.</summary>
        static string LogPath(string path) => Path.IsPathRooted(path) ? path : GetContainerPath("DataContainers", path);

        public static IDisposable GetDatabseMasterContainer(string name) => new MemoryStream();

        public static Task<List<T>> LoadCSVLogsAsync<T>(string path) where T : new() => Task.Run(() =>
        {
            var list = new List<T>();
            var file = LogPath(path);
            if (!File.Exists(file))
                return list;
            var lines = File.ReadAllLines(file);
            // A header name with no matching property maps to null, and that column is skipped. An
            // empty file gives null here, but then there are no item lines either, so an empty
            // list is returned.
            var props = lines.FirstOrDefault()?.Split(';').Select(n => typeof(T).GetProperty(n)).ToArray();
            foreach (var line in lines.Skip(1))
            {
                var item = new T();
                var values = line.Split(';');
                for (int i = 0; i < props.Length && i < values.Length; i++)
                    if (props[i]?.CanWrite == true)
                        props[i].SetValue(item, Convert.ChangeType(Uri.UnescapeDataString(values[i]), props[i].PropertyType, CultureInfo.InvariantCulture));
                list.Add(item);
            }
            return list;
        });

        public static Task SaveCSVLogsAsync<T>(IEnumerable<T> items, string path) => Task.Run(() =>
        {
            var file = LogPath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Only writable properties are written, which matches what the load can set back.
            var props = typeof(T).GetProperties().Where(p => p.CanWrite).ToArray();
            var lines = new[] { string.Join(";", props.Select(p => p.Name)) }
                .Concat(items.Select(x => string.Join(";", props.Select(p => Uri.EscapeDataString(Convert.ToString(p.GetValue(x), CultureInfo.InvariantCulture) ?? "")))));
            File.WriteAllLines(file, lines);
        });
    }

    public static partial class DevicesInfo
    {
        /// <summary>The car's name for a VIN: the VIN itself.</summary>
        public static string GetCarDisplayName(string vin, bool withModel, IDisposable container) => vin;
    }
}
