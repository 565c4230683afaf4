using System;
using CaltaZo.Core.Environment.IO;
using CaltaZo.OBD2;
using Xamarin.Forms;

namespace CaltaZo.DTC
{
    public partial class DTCWizardResultsPage
    {
        UniqueDTCStorage storage;
        /// <summary>The page's run; taking it also gives the lists their items and hooks the run's end (list, status) and the reader's queue progress to the page.</summary>
        UniqueDTCStorage _uniqueDTCStorage
        {
            get => storage;
            set
            {
                storage = value;
                lvDTC.ItemsSource = _dtcItems;
                lvErrors.ItemsSource = _activeErrors;
                storage.Finished += () => Device.BeginInvokeOnMainThread(() => { UpdateDTCList(); FinishRead(); });
                _reader.DTCReadingQueueProgress += OBDReader_DTCReadingQueueProgress;
            }
        }
        Progress<string> _progress;
        readonly OBDDataReader _reader = Session.OBDReader;
        readonly SmartCollection<DTCItemV2> _dtcItems = new SmartCollection<DTCItemV2>();
        readonly SmartCollection<string> _activeErrors = new SmartCollection<string>();
        bool isBadDTCsRead;
        DTCContentType _contentType;

        static string DataFolderPath() => DataHelpers.DataFolderPath();

        void ShowStatus(string text, Color color)
        {
            lblStatus.Text = text;
            lblStatus.TextColor = color;
        }
    }
}
