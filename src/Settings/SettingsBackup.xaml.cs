using CaltaZo.Common;
using CaltaZo.Exceptions;
using DLToolkit.Forms.Controls;
using System;
using System.IO.Compression;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsBackup : ContentPage
    {
        /// <summary>
        /// Handler names here are bound from the compiled XAML, so renaming one without changing
        /// the markup fails the build.
        /// </summary>
        public SettingsBackup()
        {
            InitializeComponent();
        }
        private void InitModel()
        {

        }
        void lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            
        }

        void btnShare_Clicked(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Separate from the click handlers so that any button can share a given path.
        /// </summary>
        void ShareFile(string path)
        {
            
        }


        void btnDelete_Clicked(object sender, EventArgs e)
        {
            
        }

        void mnuRename_Clicked(object sender, EventArgs e)
        {
            
        }
        void btnCreateBackup_Clicked(object sender, EventArgs e)
        {
            
        }
        
        void btnRestoreFromBackup_Clicked(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Appearing and Disappearing are paired page-lifecycle hooks; work started in one is
        /// expected to be balanced in the other.
        /// </summary>
        void ContentPage_Disappearing(object sender, EventArgs e)
        {
            
        }

        void ContentPage_Appearing(object sender, EventArgs e)
        {
           
        }

        void ContentPage_SizeChanged(object sender, EventArgs e)
        {
           
        }
        void btnShareBackup_Clicked(object sender, EventArgs e)
        {
           
        }
        void btnRenameBackup_Clicked(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Takes the list element rather than a path, so callers pass the selected backup entry
        /// directly.
        /// </summary>
        void RenameFile(FileSystemElement file)
        {
         
        }
        void btnDeleteBackup_Clicked(object sender, EventArgs e)
        {
            
        }


        void btnImportDroid_Clicked(object sender, EventArgs e)
        {
          
        }
    }
}
