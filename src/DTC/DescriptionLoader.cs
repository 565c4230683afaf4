/*
 * Loads trouble-code descriptions from JSON files found under the app cache directory into an
 * in-memory cache keyed by brand. PreloadDescriptionsForBrand walks the listed files and picks
 * those whose path contains the brand, and LoadDescriptionsFromFile parses each one into a
 * code-to-description map stored under the file's name. A file that fails to parse is reported
 * through ExceptionLogger together with a listing of the directory, and ResetCache drops all
 * loaded maps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using CaltaZo.Services;
using System.Linq;
using System.IO.Compression;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace CaltaZo.DTC
{
    public static partial class DescriptionLoader
    {       
        static string dir;

        static string[] _package_files;
        
        //{brand, {code, description}}
        static Dictionary<string, Dictionary<string, string>> CacheDictionary;

        /// <summary>
        /// The cache directory, subfolders included, is listed once on first access; the array and
        /// dir are then kept, and ResetCache does not clear them, so files added after the first
        /// listing are not seen.
        /// </summary>
        static string[] package_files
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_package_files == null)
                {
                    dir = System.IO.Path.GetFullPath(FileSystem.CacheDirectory);
                    _package_files = Directory.GetFiles(dir, "*.json", SearchOption.AllDirectories);
                }
                return _package_files;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetCache()
        {
            CacheDictionary?.Clear();
            CacheDictionary = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PreloadDescriptionsForBrand(string brand)
        {
            foreach (string file in package_files)
            {
                try
                {
                    // The match is a case-insensitive substring test on the full path, so brand
                    // "vw" also picks any file inside a folder whose name contains "vw"; a null
                    // brand throws here and is caught and logged once per file.
                    if(file.ToLowerInvariant().Contains(brand.ToLowerInvariant()))
                    {
                        LoadDescriptionsFromFile(file);
                    }
                } catch(Exception err)
                {
                    System.Diagnostics.Debug.WriteLine($"Cannot load file {file}: {err.Message}");
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadDescriptionsFromFile(string file)
        {
            if (CacheDictionary == null)
            {
                CacheDictionary = new Dictionary<string, Dictionary<string, string>>();
            }
            try
            {
                // {code, description}; the file's name is the brand
                CacheDictionary[Path.GetFileNameWithoutExtension(file).ToLowerInvariant()] = JsonConvert.DeserializeObject<Dictionary<string, string>>(System.IO.File.ReadAllText(file));
                return;
            }
            catch (Exception)
            {
            }

            // A file that can't be read is logged. Logging runs on the UI thread and is not awaited, so the caller returns before it
            // finishes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await ExceptionLogger.LogExceptionAsync((info) =>
                {
                    info.Add("MessageKey", "Cannot load DTC descriptions");
                    info.Add("file", file);
                    info.Add("DTCDIR", dir);

                    info.Add("DownloadDir", Xamarin.Essentials.FileSystem.CacheDirectory);

                    info.Add("ByHand", "No");


                    if (Directory.Exists(dir))
                    {
                        var files = Directory.GetFiles(dir, "*", SearchOption.AllDirectories);

                        foreach (var currfile in files)
                        {
                            info.Add($"File {currfile}", "Yes");
                        }
                    }
                    else
                    {
                        info.Add($"File ", "No directories");
                    }
                });
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DescriptionLoader()
        {
        }
    }

}
