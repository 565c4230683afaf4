/*
 * Exports custom PIDs to a CSV file and imports them back. CreateFile writes a header taken from
 * the keys of DevicesCSVsImport's column map, then one row per PIDInfo, and opens the share sheet
 * for the file. SetupFile parses CSV text with headers matched case-insensitively. It skips PIDs
 * already known or already taken earlier from the same text, and lets DevicesCSVsImport fill and
 * check each new one. It then appends the accepted PIDs to the stored custom PIDs.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using CsvHelper;
using Xamarin.Essentials;

namespace CaltaZo.Services.FileWorkObjectCreator
{
    /// <summary>
    /// A file of custom PIDs in the CSV columns that the custom PID list imports (DevicesCSVsImport):
    /// written and shared for export, read back for import.
    /// </summary>
    public partial class CustomPIDFileWorker
    {
        readonly string directory, name;

        public CustomPIDFileWorker(string directory, string name)
        {
            this.directory = directory;
            this.name = name;
        }

        public string FilePath => Path.Combine(directory, name + ".csv");

        /// <summary>Writes the PIDs (after those already in the file when appending) and shares the file.</summary>
        public void CreateFile(List<CustomPID> pids, bool append)
        {
            Directory.CreateDirectory(directory);
            // The header is written only when the file is new or being overwritten, so appending
            // to an existing file adds rows under its existing header.
            bool header = !append || !File.Exists(FilePath);
            using (var writer = new StreamWriter(FilePath, append))
            using (var csv = new CsvWriter(writer, new CsvHelper.Configuration.Configuration { CultureInfo = CultureInfo.InvariantCulture }))
            {
                var columns = DevicesCSVsImport.inuput_fields_possibilities;
                if (header)
                {
                    foreach (var column in columns.Keys) csv.WriteField(column);
                    csv.NextRecord();
                }
                // Items that are not PIDInfo are skipped. Each cell is read by reflection from the
                // PIDInfo property named by the map's value and formatted in invariant culture, so
                // every map value must name such a property.
                foreach (var pid in pids.OfType<PIDInfo>())
                {
                    foreach (var member in columns.Values)
                        csv.WriteField(System.Convert.ToString(typeof(PIDInfo).GetProperty(member).GetValue(pid), CultureInfo.InvariantCulture));
                    csv.NextRecord();
                }
            }
            Share.RequestAsync(new ShareFileRequest { Title = name, File = new ShareFile(FilePath) });
        }

        /// <summary>Adds the file's PIDs that are new and valid to the custom PIDs; a file without the name column is refused.</summary>
        public int SetupFile(string content)
        {
            var added = new List<PIDInfo>();
            using (var csv = new CsvReader(new StringReader(content), new CsvHelper.Configuration.Configuration { PrepareHeaderForMatch = (h, i) => h.ToLower(), HasHeaderRecord = true, CultureInfo = CultureInfo.InvariantCulture }))
            {
                csv.Read();
                csv.ReadHeader();
                var columns = new HashSet<string>(csv.Context.HeaderRecord.Select(h => h.ToLower()));
                if (!columns.Contains(DevicesCSVsImport.id_name))
                    throw new InvalidDataException("no '" + DevicesCSVsImport.id_name + "' column");
                while (csv.Read())
                {
                    var id = csv.GetField(DevicesCSVsImport.id_name);
                    // Duplicates are judged by the name column, against the PIDs already known and
                    // those accepted earlier from this file, so the first row with a given name
                    // wins.
                    if (DevicesCSVsImport.PIDExists(id) || added.Any(p => p.OriginalName == id))
                        continue;
                    var pid = new PIDInfo { CustomPID = true };
                    if (DevicesCSVsImport.DefaultProcessingFunction(columns, csv, ref pid))
                        added.Add(pid);
                }
            }
            // The stored custom PIDs are only rewritten when something was added. The return value
            // is the number added, zero for a file of only known or rejected rows.
            if (added.Count > 0)
            {
                var pids = Prefs.GetCustomPIDs();
                pids.AddRange(added);
                Prefs.SerializeCustomPIDs(pids);
            }
            return added.Count;
        }
    }
}
