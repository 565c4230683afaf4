using CaltaZo.Common;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace CaltaZo.ProfilesV2
{
    public partial class ProfileV2Model
    {
        /// <summary>The profile this entry of the selector stands for (null for a brand entry).</summary>
        public OBDReaderProfileV2 Profile { get; set; }

        /// <summary>Each brand with its loaded profiles, supported ones first.</summary>
        public List<BrandCollection> BrandCollections()
        {
            LoadProfiles();
            return Brands.Select(b =>
            {
                var c = new BrandCollection(b, (RawProfiles ?? new List<OBDReaderProfileV2>()).Where(p => p.Name == b));
                c.Sort();
                return c;
            }).ToList();
        }
    }

    public partial class OBDReaderProfileV2
    {
        /// <summary>Experimental profiles count only when asked for.</summary>
        public bool IsSupported(bool experimental) => experimental || !Name.Contains("Experimental");
    }

    /// <summary>Orders profiles by name.</summary>
    public partial class ProfileComparer : IComparer<OBDReaderProfileV2>
    {
        public int Compare(OBDReaderProfileV2 x, OBDReaderProfileV2 y) => string.Compare(x?.Name, y?.Name, System.StringComparison.OrdinalIgnoreCase);
    }

}

namespace CaltaZo.Common
{
    public static partial class DefaultProfilesHelper
    {
        /// <summary>Writes the profiles shipped with the app (zipped, as profile files are) into the default folder.</summary>
        public static void InstallDefaults()
        {
            Directory.CreateDirectory(ApplicationPaths.UserProfilesDefaultPath);
            var asm = typeof(DefaultProfilesHelper).Assembly;
            foreach (var res in asm.GetManifestResourceNames().Where(n => n.StartsWith("Profiles.")))
            {
                var path = Path.Combine(ApplicationPaths.UserProfilesDefaultPath, Path.GetFileNameWithoutExtension(res.Substring(9)) + ApplicationPaths.UserProfileExtension);
                if (File.Exists(path)) continue;
                using var zip = new ZipOutputStream(File.Create(path));
                zip.PutNextEntry(new ZipEntry(res.Substring(9)));
                asm.GetManifestResourceStream(res).CopyTo(zip);
            }
        }
    }
}
