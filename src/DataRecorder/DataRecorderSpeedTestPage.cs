/*
 * Shows a summary of a recorded track. The constructor runs the speed analysis once over the
 * container's recorded rows, writes the totals into the label, and binds the per-row results to
 * the list.
 */
using NRace;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.DataRecorder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataRecorderSpeedTestPage : ContentPage
    {
        public DataRecorderSpeedTestPage(IDataRecordContainer recordContainer)
        {
            InitializeComponent();

            // Besides the rows, the analysis returns three totals through out parameters: elapsed
            // milliseconds, the count shown as passages, and kilometres.
            DataRecorderSpeedTestModel[] bl = recordContainer.RecordedDataRows.TrackAnalyzeSpeedV1ToKmH(out long millis, out int sec, out double km);

            lb.Text = $"--Temps total écoulé: {TimeSpan.FromMilliseconds(millis).ToString(@"d\j\ h\h\ mm\m\i\n\ ss\s")}--";

            lb.Text += $"\n--Seconde totale: {((double)millis / 1000).ToString("0.000")}s--";

            lb.Text += $"\n--Kilomètre total: {km.ToString("0.0")}KM--";

            lb.Text += $"\n--Position enregistrées: {recordContainer.RecordedDataRows.Count}--";

            lb.Text += $"\n--Passage(s): {sec}--";

            lv.ItemsSource = bl;
        }

        private void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {

        }
    }
}
