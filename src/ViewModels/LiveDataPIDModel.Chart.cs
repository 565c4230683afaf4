using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace CaltaZo.ViewModels
{
    /// <summary>A live PID drawn as one line of the multi-chart: each decoded reading adds a point (time, value).</summary>
    public partial class LiveDataPIDModel : LineSeries
    {
        readonly ObservableCollection<ChartDataPoint> points = new ObservableCollection<ChartDataPoint>();

        public LiveDataPIDModel() { }

        /// <summary>The reading of the current PID set's PID with that name, requested over and over while it is queued.</summary>
        public LiveDataPIDModel(string pidName)
        {
            Name = pidName;
            Label = pidName;
            ItemsSource = points;
            var pid = PIDs.CurrentPIDsSet.PIDs.Values.FirstOrDefault(p => p.Name == pidName);
            if (pid == null) return;
            PID = pid;
            PIDId = pid.Id;
            int mode = pid.Mode > 0 ? pid.Mode : 1;
            Request = new OBDRequest(pid.req?.Cmd ?? mode.ToString("X2") + pid.Id.ToString(pid.Id > 0xFF ? "X4" : "X2")) { Repeat = true };
            Request.ResponseDecoded += OnResponse;
            Request.ResponseDecoded += AddPoint;
        }

        /// <summary>The PID plotted.</summary>
        public PID Model => PID as PID;

        /// <summary>The name of the PID plotted.</summary>
        public string PidName => Name;

        /// <summary>After the PID has decoded the reply (OnResponse), its number becomes the newest point.</summary>
        void AddPoint(OBDRequest request, byte[] data, bool ok, string header)
        {
            if (!ok || !(PID is IPIDFloatValue f) || !f.IsAvailable) return;
            double value = f.Value;
            Device.BeginInvokeOnMainThread(() => points.Add(new ChartDataPoint(DateTime.Now, value)));
        }
    }
}
