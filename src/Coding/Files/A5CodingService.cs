namespace CaltaZo.Coding.Files
{
    /// <summary>The backup files saved for a unit.</summary>
    public partial class A5CodingService
    {
        public string RequestHeader { get; set; }

        /// <summary>The unit's saved backups whose files are there.</summary>
        public System.Collections.Generic.List<CodingLogItem> GetSavedProxyIdentifierFilesWithFiles() =>
            System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(CodingBackupModel.Instance.RawItems ?? new CodingLogItem[0],
                x => x.RequestHeader == RequestHeader && System.IO.File.Exists(CodingBackupModel.Instance.BackupFilePath(x))));
    }
}
