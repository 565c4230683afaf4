using System;
using CaltaZo.DataRecorder;

namespace CaltaZo.ViewModels
{
    /// <summary>The data recorder's settings: which of its channels are kept.</summary>
    public partial class DataRecorderViewModel
    {
        public IDataRecordContainer Recorder { get; }
        public Action GsdChangedHandler { get; set; }

        public DataRecorderViewModel(IDataRecordContainer recorder) => Recorder = recorder;

        /// <summary>Brings each channel's switch in line with the kept indexes and saves them.</summary>
        public void UpdateVisibleFeedCollection()
        {
            Recorder.VisibleFeed.Sync();
            (Recorder as DataRecorderContainer)?.SaveSettings();
            GsdChangedHandler?.Invoke();
        }
    }
}
