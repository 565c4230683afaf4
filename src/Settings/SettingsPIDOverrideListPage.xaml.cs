/*
 * Backs a settings page that lists custom PID overrides and routes list taps, search text and
 * button presses either to other pages or to file import and export. It keeps one shared Model, a
 * PIDEditorListModel that is rebuilt each time the page appears. Child edit and profile pages get
 * the Model only through a WeakReference, so they don't keep it alive. Model is null until
 * Appearing has fired, and every handler that reads it relies on that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CaltaZo.Assets;
using CaltaZo.Services;
using CaltaZo.Services.ConfigurationManager;
using CaltaZo.Services.FileWorkObjectCreator;
using CaltaZo.ViewModels;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Services.FileManager;
namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPIDOverrideListPage : ContentPage
    {
        public SettingsPIDOverrideListPage()
        {
            InitializeComponent();

            // The model is built on Appearing rather than here, so it is rebuilt whenever the page
            // shows again, including after a pushed page is popped.
            this.Appearing += SettingsPIDOverrideListPage_Appearing;
        }

        private void SettingsPIDOverrideListPage_Appearing(object sender, EventArgs e)
        {
            // Replacing Model here also means weak references held by earlier child pages point at
            // the old instance.
            this.Model = new PIDEditorListModel(ConfigurationManager.Instance, this.Navigation);
            this.Model.SelectPage(0, false);
        }

        private void AddNewCustomPid()
        {
            // A null PID tells the edit page to create a new entry instead of editing an existing
            // one.
            this.Navigation.PushAsync(new SettingsPIDOverrideEditPage(null, ConfigurationManager.Instance, new WeakReference<PIDEditorListModel>(this.Model)));
        }

        private async void DeleteAllCustomPidsQuestion()
        {
            await DisplayAlert(LanguageService.Values[LanguageKey.Del], LanguageService.Values[LanguageKey.DeleteAllPIDsQuestion], LanguageService.Values[LanguageKey.Yes], LanguageService.Values[LanguageKey.No]);
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Both old and new search text go to the model, and nothing is filtered unless its
            // UseFilter flag is set.
            if (this.Model.UseFilter)
                this.Model.ApplyFilter(e.OldTextValue, e.NewTextValue);
        }

        /// <summary>
        /// Stays null until the first Appearing, and its setter is private to this page.
        /// </summary>
        internal PIDEditorListModel Model { get; private set; }

        private async void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            object item = e.SelectedItem;
            // A CustomPID row opens its editor, and a PageIndex row acts as the add-new entry only
            // when the model reports it as the last index.
            if (item is CustomPID)
            {
                CustomPID pid = (CustomPID)e.SelectedItem;
                await this.Navigation.PushAsync(new SettingsPIDOverrideEditPage(pid, ConfigurationManager.Instance, new WeakReference<PIDEditorListModel>(this.Model)));
            }
            else if (item is PageIndex && this.Model.IsLastIndex((PageIndex)item))
            {
                this.AddNewCustomPid();
            }

            // Clearing the selection lets the same row be tapped again, because ItemSelected does
            // not fire when an already selected item is chosen.
            this.LvPids.SelectedItem = null;
        }

        private async void btnManageProfilePids_Clicked(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new SettingsPIDOverrideListProfilesPage(ConfigurationManager.Instance, new WeakReference<PIDEditorListModel>(this.Model)));
        }

        private async void btnExportAsFile_Clicked(object sender, EventArgs e)
        {
            // Writes one file per custom-PID key under the app directory's Payload folder, named
            // after the key's mode, so mode 1 gives "Mode_1".
            foreach (PIDKey key in this.Model.pageController.Keys)
            {
                if (key.Type == PIDKey.KeyType.CustomPid)
                {
                    List<CustomPID> pids = ConfigurationManager.Instance.ConfigurationData.CustomPidCollection.GetCustomPidList(key.Mode);
                    CustomPIDFileWorker worker = new CustomPIDFileWorker(FileManager.GetDefaultApplicationDirectory() + @"/Payload", string.Format("Mode_{0}", key.Mode));
                    worker.CreateFile(pids, false);
                }
            }
        }

        private async void btnImportFromFile_Clicked(object sender, EventArgs e)
        {
            var picked = await FilePicker.PickAsync();
            // PickAsync returns null when the user cancels, and nothing is changed in that case.
            if (picked == null)
            {
                return;
            }
            try
            {
                string obj = File.ReadAllText(picked.FullPath);
                // The worker's file name is fixed here rather than taken from the picked file, and
                // the picked file's whole text goes to SetupFile.
                CustomPIDFileWorker worker = new CustomPIDFileWorker(FileManager.GetDefaultApplicationDirectory() + @"/Payload", string.Format("Mode_{0}", 65));
                worker.SetupFile(obj);
                this.Model.UpdateComplete();
            }
            catch
            {
                // Any exception from reading the file or from SetupFile ends here, and
                // UpdateComplete is then skipped.
                await DisplayAlert(LanguageService.Values[LanguageKey.ErrorPIDFileReadingTitle], LanguageService.Values[LanguageKey.ErrorPIDFileReadingDesc], "OK");
            }
        }

        private async void btnDel_Clicked(object sender, EventArgs e)
        {
            switch(this.Model.PageType)
            {
                case PIDEditorListModel.PageInfo.Page:
                case PIDEditorListModel.PageInfo.Mode:
                    // DisplayActionSheet returns the text of the chosen button, so the result is
                    // matched against the same localized strings.
                    string action = await this.DisplayActionSheet(LanguageService.Values[LanguageKey.PIDDelButtonQuestion], LanguageService.Values[LanguageKey.Cancel], null,
                    LanguageService.Values[LanguageKey.PIDDelModePids], LanguageService.Values[LanguageKey.PIDDelAllPids], LanguageService.Values[LanguageKey.PIDDelAllModesPids]);
                    if (action == LanguageService.Values[LanguageKey.PIDDelAllModesPids])
                    {
                        this.DeleteAllCustomPidsQuestion();
                    }
                    break;
                case PIDEditorListModel.PageInfo.PropertyObject:
                    // In this case only a selected object of PID type is handled, and its Object
                    // is cast to CustomPID for the edit page.
                    switch (this.Model.SelectedObject.Type)
                    {
                        case PIDEditorListModel.ObjectType.PID:
                            CustomPID cpid = (CustomPID)this.Model.SelectedObject.Object;
                            this.Navigation.PushAsync(new SettingsPIDOverrideEditPage(cpid, ConfigurationManager.Instance, new WeakReference<PIDEditorListModel>(this.Model)));
                            break;
                    }
                    break;
            }
        }

        private async void btnSelectProfile_Clicked(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new SettingsPIDOverrideListProfilesPage(ConfigurationManager.Instance, new WeakReference<PIDEditorListModel>(this.Model)));
        }
    }
}
