/*
 * Keeps the coding backup log for one vehicle. LoadVin reads the shared CSV log, keeps entries
 * with the matching VIN in AllItems and the rest in OtherItems, tidies the arch folder and
 * rewrites the log. It then sorts and labels the matching entries on a pool thread and builds
 * VisibleItems. Saving a backup writes its file and rewrites the log with both lists, while an
 * archived save keeps a separate log inside arch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo.Coding
{
    public partial class CodingBackupModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until LoadVin runs, so filtering and the save methods need LoadVin to have run
        /// first.
        /// </summary>
        List<CodingLogItem> AllItems;
        List<CodingLogItem> OtherItems = new List<CodingLogItem>();

        public CodingBackupModel()
        {
            
        }

        /// <summary>
        /// Returns the same list, not a copy, so it reflects later adds and removals.
        /// </summary>
        public IReadOnlyList<CodingLogItem> RawItems => AllItems;

        bool _ShowHidden;
        public bool ShowHidden
        {
            get => _ShowHidden;
            // There is no equality check: every assignment, even of the same value, re-filters
            // VisibleItems, and no PropertyChanged is raised for this property.
            set
            {
                _ShowHidden = value;
                RefreshVisibleItems();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        string _Filter;
        public string Filter
        {
            get => _Filter;
            set
            {
                _Filter = value;
                RefreshVisibleItems();
            }
        }

        public SmartCollection<CodingLogItem> VisibleItems { get; private set; }

        /// <summary>
        /// The download must finish first because it replaces AllItems, and the refresh waits for
        /// the background work so it shows sorted, labelled items.
        /// </summary>
        public async Task LoadVin(string vin)
        {
            await DownloadBackupListAsync(vin);
            var initTask = Task.Run(() =>
            {
                using var container = DataContainerCommon.GetDatabseMasterContainer("codingbackups");
                // All entries here share one VIN, so in effect the ECU name decides the order.
                AllItems.Sort((c1, c2) =>
                {
                    var idx = c1.VIN.CompareTo(c2.VIN);
                    if (idx == 0)
                    {
                        idx = c1.ECUName.CompareTo(c2.ECUName);
                    }
                    return idx;
                });

                for (var i = 0; i < AllItems.Count; i++)
                {
                    var item = AllItems[i];
                    // For example, ID 7 on ECU X gives "#0007 X (car name)", with the car name
                    // looked up through the container opened above.
                    item.DisplayName = $"#{item.ID:0000} {item.ECUName} ({DevicesInfo.GetCarDisplayName(item.VIN, false, container)})";
                }
            });

            await initTask;
            RefreshVisibleItems();
        }

        void RefreshVisibleItems()
        {
            // Each space-separated word must appear in ECUName, ignoring case, so "ab cd" keeps
            // names containing both. A null filter becomes one empty word, and an empty word
            // matches every name, so null, empty or doubled spaces do not narrow the list.
            var filter = Filter;
            IEnumerable<CodingLogItem> finalList = AllItems;
            var words = (filter ?? string.Empty).Split(' ');
            foreach (var word in words)
            {
                finalList = finalList.Where(x => x.ECUName.Contains(word, StringComparison.OrdinalIgnoreCase));
            }
            // This is an exact match: with ShowHidden true, only hidden entries remain.
            finalList = finalList.Where(x => x.Hidden == ShowHidden);
            // Only the first build replaces the property and announces it. Later refreshes refill
            // the same collection in place, so bound views keep their reference.
            if (VisibleItems == null)
            {
                VisibleItems = new SmartCollection<CodingLogItem>(finalList);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(VisibleItems)));
            }
            else
            {
                VisibleItems.ReplaceRange(finalList);
            }
        }

        /// <summary>
        /// Splits the shared log into this VIN's entries and all others, then settles the arch
        /// folder and rewrites the log with this VIN's entries followed by those of other VINs.
        /// </summary>
        async Task DownloadBackupListAsync(string vin)
        {
            var list = await DataContainerCommon.LoadCSVLogsAsync<CodingLogItem>("codingbackups/log.csv");
            var otherVins = new List<CodingLogItem>();
            var thisVin = new List<CodingLogItem>();
            foreach (var item in list)
            {
                if (item.VIN == vin)
                {
                    thisVin.Add(item);
                }
                else
                {
                    otherVins.Add(item);
                }
            }
            var basedir = DataContainerCommon.GetContainerPath("DataContainers/codingbackups");
            if (Directory.Exists(Path.Combine(basedir, "arch")))
            {
                var existingItemIds = thisVin.Select(x => x.ID.ToString()).ToArray();
                var otherItemIds = otherVins.Select(x => x.ID.ToString()).ToArray();
                // IDs are matched as strings against file names, so 42.zip matches ID 42 but
                // 0042.zip does not. Archives for this VIN stay in arch, those for another VIN
                // move up and replace any same-named file, and unlogged ones are deleted.
                foreach (var file in Directory.GetFiles(Path.Combine(basedir, "arch"), "*.zip"))
                {
                    var id = Path.GetFileNameWithoutExtension(file);
                    if (existingItemIds.Contains(id))
                    {
                        continue;
                    }
                    if (otherItemIds.Contains(id))
                    {
                        var newPath = Path.Combine(basedir, Path.GetFileName(file));
                        if (File.Exists(newPath))
                        {
                            File.Delete(newPath);
                        }
                        File.Move(file, newPath);
                        File.Delete(file);
                    }
                    else
                    {
                        File.Delete(file);
                    }
                }
                // The folder is removed only when no file of any kind remains, including its own
                // log.
                if (Directory.GetFiles(Path.Combine(basedir, "arch")).Length == 0)
                {
                    Directory.Delete(Path.Combine(basedir, "arch"));
                }
                var emptyMetadatafile = Path.Combine(basedir, "log.csv");
                if (File.Exists(emptyMetadatafile))
                {
                    File.Delete(emptyMetadatafile);
                }
            }

            AllItems = thisVin;
            OtherItems = otherVins;
            await SaveBackupListAsync();
        }

        /// <summary>
        /// A file and entry with the same ID are dropped first, so a resave replaces rather than
        /// duplicates. The write, the add and the log rewrite run on a pool thread, and the
        /// returned task ends after all three.
        /// </summary>
        public Task SaveCustomizationBackupAsync(CodingLogItem item, byte[] data)
        {
            // Encrypted items get the cryptzip extension, others get zip; for example, unencrypted
            // ID 12 becomes 12.zip.
            var name = $"{item.ID}.{(item.IsEncrypted ? "cryptzip" : "zip")}";
            var cacheDir = DataContainerCommon.GetContainerPath("DataContainers", "codingbackups");

            var basedir = cacheDir;
            var destfile = Path.Combine(basedir, name);
            var destMetadataFile = Path.Combine(basedir, "log.csv");
            if (File.Exists(destfile))
            {
                File.Delete(destfile);
            }
            if (File.Exists(destMetadataFile))
            {
                File.Delete(destMetadataFile);
            }
            AllItems.RemoveAll(x => x.ID == item.ID);
            Directory.CreateDirectory(basedir);
            return Task.Run(async () =>
            {
                await File.WriteAllBytesAsync(destfile, data);
                AllItems.Add(item);
                await SaveBackupListAsync();
            });
        }

        /// <summary>
        /// This appends the item to the log inside arch, which is read first if present, and leaves
        /// AllItems, OtherItems and the main log untouched.
        /// </summary>
        public async Task SaveCustomizationBackupArchivedAsync(CodingLogItem item, byte[] data)
        {
            var name = $"{item.ID}.{(item.IsEncrypted ? "cryptzip" : "zip")}";
            var cacheDir = DataContainerCommon.GetContainerPath("DataContainers", "codingbackups", "arch");

            var basedir = cacheDir;
            var destfile = Path.Combine(basedir, name);
            var destMetadataFile = Path.Combine(basedir, "log.csv");
            if (File.Exists(destfile))
            {
                File.Delete(destfile);
            }
            Directory.CreateDirectory(basedir);
            var tempList = new List<CodingLogItem>();
            if (File.Exists(destMetadataFile))
            {
                tempList.AddRange(await DataContainerCommon.LoadCSVLogsAsync<CodingLogItem>(destMetadataFile));
            }
            await File.WriteAllBytesAsync(destfile, data);
            tempList.Add(item);
            await DataContainerCommon.SaveCSVLogsAsync(tempList, destMetadataFile);
        }

        async Task SaveBackupListAsync()
        {
            // Entries for other VINs are written after this VIN's, so they survive every save.
            await DataContainerCommon.SaveCSVLogsAsync(AllItems.Concat(OtherItems).ToList(), "codingbackups/log.csv");
        }
    }
}
