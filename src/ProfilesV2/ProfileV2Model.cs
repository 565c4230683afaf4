/*
 * Finds profile files on disk, builds a list of brand names from their file names, and loads the
 * profiles, falling back to a fixed set of default files. The constructor fills Brands at once,
 * but profiles are read only when LoadProfiles is called. LoadProfiles is guarded by
 * ProfilesLoaded, so a finished load is not repeated on the same instance. After loading, a
 * localization XML file gives profiles localized display names by matching item IDs against
 * profile names. Static helpers empty the temp and updating directories.
 */
using CaltaZo.Common;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xamarin.Essentials;
using System.Runtime.CompilerServices;

namespace CaltaZo.ProfilesV2
{
    public partial class ProfileV2Model
    {
        private bool _propertiesLoaded = false;
        private bool _brandsLoaded = false;

        /// <summary>
        /// Stays null until a directory scan or the fallback in LoadProfiles creates it, and
        /// LoadProfiles checks for both null and empty.
        /// </summary>
        private List<OBDReaderProfileV2> RawProfiles;
        private ObservableCollection<string> _brands;

        public bool ProfilesLoaded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _propertiesLoaded;
            [MethodImpl(MethodImplOptions.NoInlining)]private set => _propertiesLoaded = value;
        }
        public bool BrandsLoaded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _brandsLoaded;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _brandsLoaded = value;
        }
        public ObservableCollection<string> Brands
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _brands;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _brands = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadBrands()
        {
            LoadBrandsInternal();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadBrandsUpdated()
        {
            LoadBrandsInternal();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadBrandsInternal()
        {
            if (!BrandsLoaded)
            {
                // Brands is replaced with a new collection on every run, so bindings to the old
                // instance see no further changes.
                Brands = new ObservableCollection<string>();

                string[] _brands = null;
                bool userProfilesEmpty = false;

                if (Directory.Exists(ApplicationPaths.UserProfilesPath))
                {
                    // Takes the files of the user profile directory plus, if it exists, the
                    // default directory. The user-profile extension match is case-sensitive, while
                    // the zip extension match ignores case.
                    _brands = Directory.GetFiles(ApplicationPaths.UserProfilesPath, "*.*").Concat(Directory.Exists(ApplicationPaths.UserProfilesDefaultPath) ? Directory.GetFiles(ApplicationPaths.UserProfilesDefaultPath, "*.*") : new string[0]).Where(f =>
                    f.EndsWith(ApplicationPaths.UserProfileExtension) 
                    || f.EndsWith(DefaultProfilesHelper.EXTENSION_ZIP,StringComparison.OrdinalIgnoreCase)).ToArray();
                    // Names come from the file name without extension through GetLocalname. Blank
                    // names are dropped and Distinct keeps a brand found in both directories only
                    // once.
                    Brands.AddRange(_brands
                        .Select(x => DefaultProfilesHelper.GetLocalname(Path.GetFileNameWithoutExtension(x)))
                        .Where(x => !string.IsNullOrWhiteSpace(x)).Distinct());
                    // This is true only when the user directory exists but yields no usable names;
                    // a missing directory leaves it false.
                    userProfilesEmpty = Brands.Count == 0;
                }

                if (userProfilesEmpty)
                {
                    // The fallback runs only if the default directory holds at least one ".txt"
                    // file. It reuses the same _brands array and does not filter blanks or
                    // duplicates.
                    if (Directory.Exists(ApplicationPaths.UserProfilesDefaultPath))
                        if (Directory.GetFiles(ApplicationPaths.UserProfilesDefaultPath).Where(x => x.EndsWith(".txt")).Count() > 0)
                            Brands.AddRange(_brands.Where(x => x.EndsWith(ApplicationPaths.UserProfileExtension) || x.EndsWith(ApplicationPaths.UserProfileExtensionOld) ||
                                x.EndsWith(DefaultProfilesHelper.EXTENSION_ZIP)).Select(x => DefaultProfilesHelper.GetLocalname(Path.GetFileNameWithoutExtension(x))));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadProfiles(bool updateExperimental=false)
        {
            if (!ProfilesLoaded)
            {
                if (Directory.Exists(ApplicationPaths.UserProfilesPath))
                {
                    // Unlike brand loading, this scan reads only the user profile directory, not
                    // the default one.
                    RawProfiles = new List<OBDReaderProfileV2>();
                    var _brands = Directory.GetFiles(ApplicationPaths.UserProfilesPath, "*.*").Where(f =>
                    f.EndsWith(ApplicationPaths.UserProfileExtension)
                    || f.EndsWith(DefaultProfilesHelper.EXTENSION_ZIP, StringComparison.OrdinalIgnoreCase));
                    foreach (var pf in _brands)
                        OBDReaderProfileV2.Open(RawProfiles, pf);
                (new ProfileV2Model()).LoadBrands(); //force brands loading
                }
                // The fallback runs when the user directory was missing or nothing opened from it,
                // and only if AllFilesExist reports true.
                if (RawProfiles==null || RawProfiles.Count == 0)
                {
                    if (ApplicationPaths.Instance().AllFilesExist())
                    {
                        // There are up to two attempts, and the first one that yields profiles
                        // ends the loop. Attempt 0 rescans the user directory. Attempt 1 opens
                        // only the listed default files.
                        for (var profileLoop = 0; profileLoop < 2; profileLoop++)
                        {
                            if (RawProfiles != null)
                                RawProfiles.Clear();
                            else
                                RawProfiles = new List<OBDReaderProfileV2>();

                            if (profileLoop == 0)
                            {
                                // Retry loading profiles into the empty list - likely due to access latency on device file system
                                var _brands = Directory.GetFiles(ApplicationPaths.UserProfilesPath, "*.*").Where(f =>
                                    f.EndsWith(ApplicationPaths.UserProfileExtension) 
                                    || f.EndsWith(DefaultProfilesHelper.EXTENSION_ZIP, StringComparison.OrdinalIgnoreCase));
                                foreach (var pf in _brands)
                                    OBDReaderProfileV2.Open(RawProfiles, pf);
                            }
                            else
                            {
                                // Files are matched by exact, case-sensitive file name against
                                // this list.
                                var prefered = new List<string>() {
                                    "Experimental_V2.cselprof",
                                    "Experimental_V1.cselprof",
                                    "Experimental_2.5.cselprof",
                                    "STOCK_OBD2_PROFILE.cselprof",
                                    "STOCK_OBD2_PROFILE_V2.cselprof",
                                    "STOCK_OBD2_PROFILE_V4_5.cselprof",
                                    };
                                    var defaultFiles = Directory.Exists(ApplicationPaths.UserProfilesDefaultPath) ? Directory.GetFiles(ApplicationPaths.UserProfilesDefaultPath, "*.*") : new string[0];
                                    var retrieved = defaultFiles
                                        .Where(x =>  prefered.Contains(Path.GetFileName(x)))
                                        .ToArray();

                                if (!updateExperimental)
                                {
                                    // The test is on the full path, so with updateExperimental
                                    // false only the three STOCK_OBD2 files can remain.
                                    retrieved = retrieved.Where(x => !x.Contains("Experimental")).ToArray();
                                }

                                foreach (var pf in retrieved)
                                    OBDReaderProfileV2.Open(RawProfiles, pf);
                            }

                            if (RawProfiles.Count > 0)
                                break;  // If we have records, no need to do another read attempt

                            // The blocking 300 ms pause happens only between the first and second
                            // attempt.
                            if (profileLoop == 0)
                                System.Threading.Thread.Sleep(300); // Give the file system a little time for flush latency
                        }
                    }
                    if (RawProfiles == null || RawProfiles.Count == 0)
                    {
                        // Returning here leaves ProfilesLoaded false, so a later call tries the
                        // whole load again.
                        return;
                    }
                }

                try
                {
                    var profileLocalizationXML = File.ReadAllText(ApplicationPaths.ProfilesLocalizationPath);

                    XDocument doc = XDocument.Parse(profileLocalizationXML);
                    var elements = from i in doc.Descendants("Item") select i;

                    foreach (var p in RawProfiles)
                    {
                        foreach (var tlocate in elements)
                        {
                            // An item applies when its ID is a substring of the profile name.
                            // Several items can match, and the last one that applies sets the
                            // name.
                            if (p.Name.Contains(tlocate.Attribute("ID").Value))
                            {
                                if (tlocate.Attribute("Reg").Value == "toyota_2nd_body")
                                {
                                    // For this Reg, the 11th character of the profile name (index
                                    // 10) is read as a digit and must lie within
                                    // ValidityMinimum..ValidityMaximum, both inclusive. With '3',
                                    // min 2 and max 4, the item applies; otherwise the loop moves
                                    // on to the next item.
                                    if (Convert.ToInt64(tlocate.Element("Profile").Attribute("ValidityMinimum").Value) <= Convert.ToInt64(p.Name[10].ToString())
                                        && Convert.ToInt64(tlocate.Element("Profile").Attribute("ValidityMaximum").Value) >= Convert.ToInt64(p.Name[10].ToString()))
                                    { }
                                    else
                                    { continue; }

                                }


                                // Localized names are set only when the Profile element carries
                                // attributes. If there is no Name child, every language is set to
                                // null.
                                if (tlocate.Element("Profile").HasAttributes)
                                {
                                    LocalizableNames ln;
                                    if (tlocate.Element("Profile").Element("Name")!=null)
                                    {
                                        ln = JsonConvert.DeserializeObject<LocalizableNames>(tlocate.Element("Profile").Element("Name").Value ?? "" );
                                    }
                                    else
                                    {
                                       ln = new LocalizableNames() { en = null, sp = null, it = null, fr=null, ko=null, de=null, zh=null };
                                    }
                                    p.LocalizableProfileName = ln;
                                    // DefaultValue is set after deserialization, so the profile's
                                    // own name always overrides whatever the JSON held for it.
                                    p.LocalizableProfileName.DefaultValue = p.Name;//Inside json name always is english.
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
                ProfilesLoaded = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DeleteTempFiles()
        {
            // Only files are deleted, not subdirectories, and Directory.GetFiles throws if the
            // directory does not exist.
            var tmp = Directory.GetFiles(ApplicationPaths.TempPath);
            foreach (var file in tmp)
            { File.Delete(file); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteUpdated()
        {
            // This works the same way as DeleteTempFiles, but on the updating directory.
            var updtd = Directory.GetFiles(ApplicationPaths.UpdatingPath);
            foreach (var file in updtd)
            { File.Delete(file); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProfileV2Model()
        {
            // Brands is ready as soon as the object exists, while profiles stay unread until
            // LoadProfiles is called.
            LoadBrands(); // anyway, we need to load the brands collection at first
        }

        private static string urlBase = null;
        private static bool bestUrlSelected = false;
    }
}
