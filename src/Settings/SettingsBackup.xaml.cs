/*
 * Lists the .zip backups in BackupManager.BackupDir and lets the user create, restore, share,
 * rename, delete and import them. Toolbar buttons act on the list's selected row, and context-menu
 * items act on the row they belong to. Every action that adds, removes or renames a file calls
 * InitModel afterwards to rebuild the list, and appearing does the same.
 */
using CaltaZo.Common;
using CaltaZo.Backup;
using CaltaZo.Dialogs;
using DLToolkit.Forms.Controls;
using System;
using System.IO;
using System.Linq;
using System.IO.Compression;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsBackup : ContentPage
    {
        public SettingsBackup()
        {
            InitializeComponent();
        }
        private void InitModel()
        {
            // The list is sorted by descending path text, not by file date: with "a.zip" and
            // "b.zip", "b.zip" comes first. Directory.GetFiles throws if BackupDir does not exist.
            lv.ItemsSource = Directory.GetFiles(BackupManager.BackupDir, "*.zip").OrderByDescending(x => x).Select(x => new FileSystemElement(x)).ToList();
        }
        void lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            
        }

        void btnShare_Clicked(object sender, EventArgs e)
        {
            // A context-menu item's BindingContext is the FileSystemElement of the row it was
            // opened on.
            ShareFile(((FileSystemElement)((MenuItem)sender).BindingContext).FullPath);
        }
        void ShareFile(string path)
        {
            // The share sheet is titled with the file name, extension included.
            Share.RequestAsync(new ShareFileRequest { Title = Path.GetFileName(path), File = new ShareFile(path) });
        }


        void btnDelete_Clicked(object sender, EventArgs e)
        {
            File.Delete(((FileSystemElement)((MenuItem)sender).BindingContext).FullPath);
            InitModel();
        }

        void mnuRename_Clicked(object sender, EventArgs e)
        {
            RenameFile((FileSystemElement)((MenuItem)sender).BindingContext);
        }
        void btnCreateBackup_Clicked(object sender, EventArgs e)
        {
            // CreateBackup runs before the alert and its return value fills the placeholder in the
            // format string. The alert is not awaited, so the list refreshes while the alert is
            // showing.
            DisplayAlert(Strings.Get("dashboard_Backup"), string.Format(Strings.Get("droid_BackupSavedTo"), BackupManager.CreateBackup()), "OK");
            InitModel();
        }
        
        void btnRestoreFromBackup_Clicked(object sender, EventArgs e)
        {
            // The pattern match also rejects a null selection, so this does nothing when no row is
            // selected.
            if (!(lv.SelectedItem is FileSystemElement file)) return;
            BackupManager.Restore(file.FullPath);
            DisplayAlert(Strings.Get("ios_RestoreFinishedTitle"), Strings.Get("ios_RestoreFinishedText"), "OK");
        }
        void ContentPage_Disappearing(object sender, EventArgs e)
        {
            
        }

        void ContentPage_Appearing(object sender, EventArgs e)
        {
            // Refreshing on appearing picks up files added or removed while the page was hidden.
            InitModel();
        }

        void ContentPage_SizeChanged(object sender, EventArgs e)
        {
           
        }
        void btnShareBackup_Clicked(object sender, EventArgs e)
        {
            if (lv.SelectedItem is FileSystemElement file) ShareFile(file.FullPath);
        }
        void btnRenameBackup_Clicked(object sender, EventArgs e)
        {
            if (lv.SelectedItem is FileSystemElement file) RenameFile(file);
        }
        async void RenameFile(FileSystemElement file)
        {
            // The prompt is prefilled with the current name without ".zip". Cancelling returns
            // null.
            var name = await DisplayPromptAsync(Strings.Get("ios_Rename"), null, initialValue: Path.GetFileNameWithoutExtension(file.Name));
            // Cancel, empty or whitespace-only input leaves the file untouched.
            if (string.IsNullOrWhiteSpace(name)) return;
            // ".zip" is appended again, so input "weekly" moves the file to BackupDir/weekly.zip.
            // File.Move throws if a file with that name already exists.
            File.Move(file.FullPath, Path.Combine(BackupManager.BackupDir, name + ".zip"));
            InitModel();
        }
        void btnDeleteBackup_Clicked(object sender, EventArgs e)
        {
            if (!(lv.SelectedItem is FileSystemElement file)) return;
            File.Delete(file.FullPath);
            InitModel();
        }


        async void btnImportDroid_Clicked(object sender, EventArgs e)
        {
            // PickAsync returns null when the user cancels.
            var picked = await FilePicker.PickAsync();
            if (picked == null) return;
            // The file keeps its picked name and overwrites any same-named backup. Because the
            // list filters on *.zip, a file with another extension is copied but not listed.
            File.Copy(picked.FullPath, Path.Combine(BackupManager.BackupDir, picked.FileName), true);
            InitModel();
            await DisplayAlert(Strings.Get("dashboard_Backup"), Strings.Get("droid_BackupImported"), "OK");
        }
    }
}
