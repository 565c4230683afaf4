/*
 * Code-behind for a page that shows the current ECU's identity and starts a variant-coding backup.
 * The constructor reads metadata from the ECU of MainPage's top page and fills the part number and
 * VIN labels only when that metadata is SramMetadataV2. It then builds a status text by nesting
 * four localized formats. The backup handler takes the A5 coding from the same top page before it
 * runs the backup routine.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using System.Diagnostics;
using CaltaZo.Coding.DB.MQB;
using System.Collections.Generic;
using CaltaZo.Coding.Ecu.DB;
using CaltaZo.Coding.Ecu.Device;
using CaltaZo.Coding.PagesV1;
using CaltaZo.Common;
using CaltaZo.Coding.MovingWindow;
using CaltaZo.Coding.Export;
using CaltaZo.Coding.Restore;
using CaltaZo.Coding.Files;
using CaltaZo.Coding;
using CaltaZo.Localization;

namespace CaltaZo.Coding.PagesV2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingModeSelectionV2 : ContentPage
    {
        private void Log(string str)
        {
            Debug.WriteLine(str);
        }

        public CodingModeSelectionV2()
        {
            InitializeComponent();

            //ОТОБРАЖАЕМ МЕТАДАННЫЕ БЛОКА

            if (MainPage.GetTopPage().GetEcu().Data.FWh.Metadata is SramMetadataV2)
            {
                infNumberEcu.Text = ((SramMetadataV2)MainPage.GetTopPage().GetEcu().Data.FWh.Metadata).EcuPartnumber;
                adaptationVIN.Text = ((SramMetadataV2)(MainPage.GetTopPage().GetEcu().Data.FWh.Metadata)).VIN;
            }

            //ЗАГРУЗКА ТЕКСТОВ В БЛОКИ
            lblTextCoding.Text = String.Format(AppResources.CODING_IS_ALDREADY_DONE, lblTextCoding.Text);
            // Each Format passes the label's current text as its argument, so the texts wrap one
            // another: the READING_VIN_INFO format ends up outermost and the label's XAML text
            // innermost.
            lblTextCoding.Text = String.Format(AppResources.MODULE_ADAPTATION_SINGLE, lblTextCoding.Text);
            lblTextCoding.Text = String.Format(AppResources.SETTING_BASE_FEATURE_S, lblTextCoding.Text);
            lblTextCoding.Text = String.Format(AppResources.READING_VIN_INFO, lblTextCoding.Text);
        }

        private void CodingModeSelection_Appearing(object sender, EventArgs e)
        {
        }

        [Serializable]
        sealed class PageContainer
        {
            /// <summary>
            /// Holds a single entry, the A5 customization page type. Because the list is static,
            /// every instance shares it.
            /// </summary>
            public static List<Type> Selected = new List<Type>
            {
                typeof(CodingA5CustomizationPage)
            };
        }

        private void cellItem_Tapped(object sender, EventArgs e)
        {
        }

        private async void btnBackup_Clicked(object sender, EventArgs e)
        {
            // Requires MainPage to have a top page. Its empty A5 coding supplies both the backup
            // data and the saved proxy identifier files.
            A5Coding b = MainPage.GetTopPage().GetA5EmptyCoding();
            var backup = new A5Backup(b.Backup, b.Service.GetSavedProxyIdentifierFilesWithFiles());
            new BackupVariantCoding().Work(dialog_type: BackupVariantCoding.ON_BACKUP_MODIFIED);
        }

        private void platformSelector_Tapped(object sender, EventArgs e)
        {
        }
    }
}
