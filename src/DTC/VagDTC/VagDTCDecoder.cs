/*
 * Prepares VAG lookup data and caches it in static fields: UnpackContainers extracts the
 * containers and dictionaries archives into the VAG folder, LoadMicroContainers turns
 * DataCentersManager.bin into the container list and builds the project table, and ClearResources
 * empties both so the next load reads them again.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo.DTC.VagDTC
{
    partial class VagDTCDecoder
    {
        static bool ProvideAnyOtherFoundProject = false;

        static List<MicroDBContainer> microContainers;
        static List<VagProject> projects;

        /// <summary>
        /// Returns early only when both the containers and Dictionaries folders exist and
        /// forceUnpack is false; if either is missing, both archives are extracted.
        /// </summary>
        public static void UnpackContainers(bool forceUnpack = false)
        {
            var existingContainers = Directory.Exists($"{FileHelper.VagFolder}/containers");
            var dictContainers = Directory.Exists($"{FileHelper.VagFolder}/Dictionaries");
            if (!forceUnpack && existingContainers && dictContainers)
            {
                return;
            }

            // Each extraction runs on the thread pool but is waited on synchronously, so
            // containers finish before dictionaries start and the method returns only after both
            // calls return.
            var extractedContainers = Task.Run(() => FileHelper.ExtractFromZip(FileHelper.VagContainers, FileHelper.VagFolder));
            existingContainers = extractedContainers.GetAwaiter().GetResult();
            var extractedDicts = Task.Run(() => FileHelper.ExtractFromZip(FileHelper.VagDictionaries, FileHelper.VagFolder));
            dictContainers = extractedDicts.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Removes only the containers folder; the dictionaries folder is left in place.
        /// </summary>
        public static void DeleteContainers()
        {
            FileHelper.DeleteFolder(FileHelper.VagContainersFolder);
        }

        /// <summary>
        /// A null or empty list counts as not loaded, so data is read on the first call or after
        /// ClearResources.
        /// </summary>
        public static void LoadMicroContainers()
        {
            if (microContainers == null || microContainers.Count == 0)
            {
                // The bytes are decoded as UTF-8 before deserializing; the file must already exist
                // in the containers folder.
                var text = System.IO.File.ReadAllBytes($"{FileHelper.VagContainersFolder}/DataCentersManager.bin");

                microContainers = JsonConvert.DeserializeObject<List<MicroDBContainer>>(System.Text.Encoding.UTF8.GetString(text));
            }

            if (projects == null || projects.Count == 0)
            {
                LoadProjects();
            }
        }

        /// <summary>
        /// Each entry gives a display name, a year range and model codes, and a code can occur in
        /// several entries; 1K appears in four.
        /// </summary>
        static void LoadProjects()
        {
            projects = new List<VagProject>
            {
                new VagProject("VW1.9/2.0 TDi CR EDC15", 2005, 2009, "JF", "GG", "HB", "1Z", "2C", "AJ", "1P", "1K", "1T"),
                new VagProject("VW2.0 TDi CR EDC16", 2003, 2017, "1C", "9N", "1P", "HB", "2N"),
                new VagProject("VW2.0 TDi CR EDC17 CP20", 2010, 2016, "1K", "1M", "3M", "5J", "1F"),
                new VagProject("VW1.4 TDi DM2.9 EDC16", 2015, 2018, "4E"),
                new VagProject("VW2.0 TDi CR MD1 EDC17 CP20", 2015, 2018, "4E", "4A", "4B", "3H", "4G", "5U","4V"),
                new VagProject("VW1.8/2.0 TSi MQB 8R", 2009, 2012, "BH", "CB", "1K"),
                new VagProject("VW1.4/1.6/1.8/2.0 TSi TDi CR MQB", 2012, 2021, "PN", "GP"),

                new VagProject("AUDI A3 8P 2003-2012", 2003, 2012, "1P"),
                new VagProject("AUDI A3 8V 2012-2020", 2012, 2020, "8V", "FF"),
                
                new VagProject("AUDI Q3 2011 - 2014", 2011, 2014, "2C"),
                new VagProject("AUDI Q3 2012 - 2018", 2012, 2018, "1K", "1T", "1Y", "20"),
                new VagProject("AUDI Q5 2008 - 2016", 2008, 2016, "8R"),
                new VagProject("AUDI Q7 2009 - 2015", 2009, 2017, "17", "1L"),
                new VagProject("AUDI RS7 2017 -", 2017, 2018, "F1", "4W"),
                new VagProject("AUDI TT 2014 - ", 2014, 2018, "8S", "8J"),
                new VagProject("AUDI A7 2011 - 2018/202112 Audi Q8 MED17.1.10", 2011, 2021, "4G", "4K", "FY", "FW"),
                new VagProject("AUDI A8 2002 - 2010", 2002, 2010, "4D"),
                new VagProject("AUDI A8 2010 - 2018", 2010, 2017, "4H", "4N", "AK"),
                new VagProject("AUDI A1 2012 - 2014", 2012, 2014, "8X"),
                new VagProject("AUDI A1 2014 - 2019", 2014, 2019, "8X", "GB"),
                new VagProject("AUDI A4 B9 2014-2020", 2014, 2020, "8W", "8K"),
                new VagProject("AUDI A6 2014 - 2018", 2014, 2018, "4A"),
                new VagProject("AUDI Q3 2015 - 2018", 2015, 2018, "8U", "GH", "GX"),
                new VagProject("AUDI Q5 2016 - 2018", 2016, 2018, "FY", "CA", "FY"),
            };
        }

        /// <summary>
        /// Leaves both lists empty but not null, which LoadMicroContainers treats as unloaded.
        /// </summary>
        public static void ClearResources()
        {
            microContainers?.Clear();
            microContainers = new List<MicroDBContainer>();
            projects?.Clear();
            projects = new List<VagProject>();
        }
    }
}
