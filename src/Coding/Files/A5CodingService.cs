using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CaltaZo.Coding.Files
{
    /// <summary>The backup files saved for a unit.</summary>
    public partial class A5CodingService
    {
        public string RequestHeader { get; set; }

        /// <summary>The unit's saved backups whose files are there.</summary>
        public List<CodingLogItem> GetSavedProxyIdentifierFilesWithFiles() =>
            (CodingBackupModel.Instance.RawItems ?? new List<CodingLogItem>())
                .Where(x => x.RequestHeader == RequestHeader && File.Exists(CodingBackupModel.Instance.BackupFilePath(x))).ToList();
    }
}
