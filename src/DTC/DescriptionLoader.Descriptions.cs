using System.IO;
using System.Linq;
using Xamarin.Essentials;

namespace CaltaZo.DTC
{
    public static partial class DescriptionLoader
    {
        /// <summary>Brand whose descriptions come with the app (SAE codes).</summary>
        const string Generic = "generic";

        /// <summary>The description of a code ("P0301", or "U012100" by its first five characters), empty when unknown.</summary>
        public static string GetDescription(string code)
        {
            if (CacheDictionary == null)
            {
                InstallShippedFile();
                PreloadDescriptionsForBrand(Generic);
            }
            foreach (var brand in CacheDictionary?.Values ?? Enumerable.Empty<System.Collections.Generic.Dictionary<string, string>>())
                if (brand != null && (brand.TryGetValue(code, out var d) || code.Length > 5 && brand.TryGetValue(code.Substring(0, 5), out d)))
                    return d;
            return "";
        }

        /// <summary>Puts the description file shipped with the app into the cache folder the loader scans.</summary>
        static void InstallShippedFile()
        {
            var target = Path.Combine(FileSystem.CacheDirectory, "dtc", Generic + ".json");
            if (System.IO.File.Exists(target))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            using (var src = typeof(DescriptionLoader).Assembly.GetManifestResourceStream("DTC.generic.json"))
            using (var dst = System.IO.File.Create(target))
                src.CopyTo(dst);
        }
    }
}
