/*
 * Keeps coding backups as one zip per unit in the "codingbackups" data container, each named after
 * its item's ID. BackupCodings first reads the VIN through LoadCurrentCar, which also loads that
 * car's list. It then writes one "codings.csv" entry per unit, with lines
 * "header;address;length;hex". Restore reads the same lines back and writes the header, address
 * and hex fields through StateService. RemoveAndSaveBackup deletes the file, drops the item,
 * refreshes the visible list and saves the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace CaltaZo.Coding
{
    public partial class CodingBackupModel
    {
        public static CodingBackupModel Instance { get; } = new CodingBackupModel();

        public IEnumerable<CodingLogItem> ECUsBackup => VisibleItems;
        /// <summary>
        /// If AllItems is null, these give an empty sequence instead of throwing.
        /// </summary>
        public IEnumerable<string> ECUNamesIncludingEmptyOnes => (AllItems ?? new List<CodingLogItem>()).Select(x => x.DisplayName);
        public IEnumerable<string> ECUNamesExcludingEmptyOnes => (AllItems ?? new List<CodingLogItem>()).Where(x => x.Count > 0).Select(x => x.DisplayName);
        /// <summary>
        /// Returns the first backup with that display name, or null when there is none or no list
        /// is loaded.
        /// </summary>
        public CodingLogItem GetECU(string name) => AllItems?.FirstOrDefault(x => x.DisplayName == name);

        string BackupFile(CodingLogItem item) => Path.Combine(DataContainerCommon.GetContainerPath("DataContainers", "codingbackups"), $"{item.ID}.zip");

        public async Task RemoveAndSaveBackup(string name)
        {
            var item = GetECU(name);
            // An unknown name changes nothing, and no file is touched.
            if (item == null)
                return;
            File.Delete(BackupFile(item));
            AllItems.Remove(item);
            RefreshVisibleItems();
            await SaveBackupListAsync();
        }

        /// <summary>Loads the backups of the connected car (VIN read with 09 02).</summary>
        public async Task<string> LoadCurrentCar()
        {
            // Sends mode 09 PID 02 to the functional address 7DF. The first three reply bytes are
            // dropped and the rest is read as ASCII. A missing reply, or one of three bytes or
            // fewer, gives an empty VIN.
            var (vin, _) = await Session.OBDReader.RequestAsync("7DF", "0902");
            var vinText = vin?.Length > 3 ? Encoding.ASCII.GetString(vin, 3, vin.Length - 3) : "";
            await LoadVin(vinText);
            return vinText;
        }

        /// <summary>Backs up the codings read from the car, one backup a unit: a zip of lines "header;address;length;bytes in hex".</summary>
        public async Task BackupCodings(IEnumerable<StateCoding> codings)
        {
            var vinText = await LoadCurrentCar();
            // Codings whose state is empty are skipped. The rest are grouped so that each distinct
            // request header gives one backup.
            foreach (var unit in codings.Where(c => c.State.Length > 0).GroupBy(c => c.RequestHeader))
            {
                // The new ID is one more than the highest ID in AllItems and OtherItems together.
                // With no items at all, DefaultIfEmpty gives 0, so the first ID is 1. With IDs 3
                // and 7, the next is 8.
                var item = new CodingLogItem { ID = AllItems.Concat(OtherItems).Select(x => x.ID).DefaultIfEmpty().Max() + 1, VIN = vinText, ECUName = unit.Key, RequestHeader = unit.Key, Timestamp = DateTime.Now, Count = unit.Count() };
                // For example, ID 8 on header 7E0 gives "#0008 7E0 (<VIN>)".
                item.DisplayName = $"#{item.ID:0000} {item.ECUName} ({item.VIN})";
                var zip = new MemoryStream();
                // leaveOpen true keeps the MemoryStream usable after the archive is disposed.
                // Disposing the writer and then the archive completes the zip, so ToArray after
                // the using blocks returns the whole archive.
                using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                using (var writer = new StreamWriter(archive.CreateEntry("codings.csv").Open()))
                    foreach (var c in unit)
                        writer.WriteLine($"{c.RequestHeader};{c.Address};{c.State.Length};{c.State.Hex}");
                await SaveCustomizationBackupAsync(item, zip.ToArray());
            }
            RefreshVisibleItems();
        }

        /// <summary>Writes the backup's bytes back to the car (unless write is false); a line a coding with its result.</summary>
        public async Task<List<string>> Restore(CodingLogItem item, bool write = true)
        {
            var results = new List<string>();
            using var archive = ZipFile.OpenRead(BackupFile(item));
            using var reader = new StreamReader(archive.GetEntry("codings.csv").Open());
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Fields are header, address, length and hex. The length field is not read here.
                var f = line.Split(';');
                // A null refusal means the write was accepted and shows as "OK". With write false,
                // nothing is sent and the line carries no status.
                var refusal = write ? await StateService.Write(f[0], f[1], f[3]) : null;
                results.Add($"{f[0]} {f[1]} = {f[3]}" + (write ? ": " + (refusal ?? "OK") : ""));
            }
            return results;
        }
    }
}
