namespace CaltaZo.Coding
{
    public partial class CodingBackupModel
    {
        /// <summary>The file a backup is kept in.</summary>
        public string BackupFilePath(CodingLogItem item) => BackupFile(item);
    }
}
