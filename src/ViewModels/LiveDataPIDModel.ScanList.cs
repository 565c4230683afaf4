using System;
using System.ComponentModel;
using CaltaZo.OBD2.PIDS;
using Newtonsoft.Json;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace CaltaZo.ViewModels
{
    /// <summary>
    /// A PID chosen for the multi-chart scan list: kept (as JSON) by its mode, PID number and unit system,
    /// and equal to any other model of the same PID in the same units. Its line gets a point for each reading
    /// of the PID while it is plotted.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public partial class LiveDataPIDModel
    {
        public LiveDataPIDModel(PID pid, bool imperial)
        {
            PID = pid;
            PIDId = pid.Id;
            Name = pid.Name;
            Label = pid.Name;
            Mode = pid.Mode > 0 ? pid.Mode : 1;
            PIDCode = pid.Id;
            IsImperialProperty = imperial ? 1 : 0;
            ItemsSource = points;
        }

        [JsonProperty] public int Mode { get; set; }
        [JsonProperty] public int PIDCode { get; set; }
        /// <summary>1 when the PID is shown in imperial units, else 0.</summary>
        [JsonProperty] public int IsImperialProperty { get; set; }

        bool inQueue;
        /// <summary>The PID is in the queue that the reader polls.</summary>
        public virtual bool IsInQueue { get => inQueue; set { if (inQueue != value) { inQueue = value; Changed(nameof(IsInQueue)); } } }

        /// <summary>A derived row reads this PID.</summary>
        protected void SetPID(IPID pid) => PID = pid;

        /// <summary>Tells the bindings that a property of a derived row changed.</summary>
        protected void RaiseChanged(string name) => Changed(name);

        PID plotted;

        /// <summary>From now on each reading of the PID adds a point (time, value).</summary>
        public void StartPlotting()
        {
            if (plotted != null || !(PID is PID p)) return;
            plotted = p;
            p.PropertyChanged += PlottedPID_PropertyChanged;
        }

        public void StopPlotting()
        {
            if (plotted == null) return;
            plotted.PropertyChanged -= PlottedPID_PropertyChanged;
            plotted = null;
        }

        /// <summary>The last value plotted, NaN before the first.</summary>
        public double LastValue { get; private set; } = double.NaN;
        public double MinPlotted { get; private set; } = double.NaN;
        public double MaxPlotted { get; private set; } = double.NaN;

        void PlottedPID_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(IPIDFloatValue.TextValue) || !(sender is IPIDFloatValue f) || !f.IsAvailable) return;
            double value = f.Value;
            Device.BeginInvokeOnMainThread(() =>
            {
                points.Add(new ChartDataPoint(DateTime.Now, value));
                LastValue = value;
                MinPlotted = double.IsNaN(MinPlotted) ? value : Math.Min(MinPlotted, value);
                MaxPlotted = double.IsNaN(MaxPlotted) ? value : Math.Max(MaxPlotted, value);
                PIDValue = f.TextValue;
            });
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            return obj is LiveDataPIDModel m && PIDCode != 0 && m.Mode == Mode && m.PIDCode == PIDCode && m.IsImperialProperty == IsImperialProperty;
        }

        public override int GetHashCode() => PIDCode != 0 ? (Mode * 0x10000 + PIDCode) * 2 + IsImperialProperty : base.GetHashCode();
    }
}
