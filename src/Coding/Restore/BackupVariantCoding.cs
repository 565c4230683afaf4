namespace CaltaZo.Coding.Restore
{
    /// <summary>Backs up the variant coding (the coding opened) of the car and tells the user.</summary>
    public partial class BackupVariantCoding
    {
        /// <summary>The dialog names the backup made.</summary>
        public const int ON_BACKUP_MODIFIED = 1;

        public async void Work(int dialog_type)
        {
            if (!(Session.OBDReader.CurrentCoding is StateCoding coding))
                return;
            var before = CodingBackupModel.Instance.RawItems?.Count ?? 0;
            await CodingBackupModel.Instance.BackupCodings(new[] { coding });
            if (dialog_type == ON_BACKUP_MODIFIED && CodingBackupModel.Instance.RawItems.Count > before)
                await MainPage.DisplayMessage(CodingBackupModel.Instance.RawItems[CodingBackupModel.Instance.RawItems.Count - 1].DisplayName);
        }
    }
}
