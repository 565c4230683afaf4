using System;
using System.ComponentModel;
using System.Globalization;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Settings;

namespace CaltaZo.ViewModels
{
    public delegate void PidChangedEventHandler(IPID NewPID, LiveDataPIDModel Model);

    public partial class LiveDataPIDModel
    {
        /// <summary>
        /// A live list or chart row of a PID: its own repeating request, its value in the units the
        /// settings choose (imperial: mph, °F, psi).
        /// </summary>
        public LiveDataPIDModel(PID pid, PageLogger logger, Services.Settings.SettingsManager sm)
        {
            Pid = pid;
            PID = pid;
            Logger = logger;
            Imperial = ImperialUnits(sm);
            if (pid != null)
            {
                Name = pid.Name;
                PIDId = pid.Id;
                Request = new OBDRequest(pid.HeaderRow) { Repeat = true, ECUHeader = pid.req?.ECUHeader };
                Request.ResponseDecoded += OnResponse;
            }
            PropertyChanged += ValueDecoded;
            ModelRepository.Register(this);
        }

        public PID Pid { get; }
        public PageLogger Logger { get; }
        public bool Imperial { get; }
        /// <summary>The row is on screen (set as it scrolls in and out).</summary>
        public bool Visible { get; set; } = true;
        /// <summary>The PID is read; a disabled one is left out of the polling.</summary>
        public bool Enabled { get; set; } = true;
        public string Description => Pid?.Description ?? Name;
        public string Unit => Imperial ? ImperialUnit(Pid?.Unit) : Pid?.Unit;

        double value = double.NaN;
        /// <summary>The last value, in the shown units (NaN until the first reply).</summary>
        public double Value => value;
        public string DisplayValue => double.IsNaN(value) ? PIDValue : Math.Round(value, 2).ToString(CultureInfo.InvariantCulture);

        /// <summary>Raised with the PID after each new value.</summary>
        public event PidChangedEventHandler PidChanged;

        void ValueDecoded(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(PIDValue)) return;
            double v = Pid is IPIDFloatValue f ? f.Value
                : double.TryParse(PIDValue, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : double.NaN;
            value = Imperial ? ToImperial(Pid?.Unit, v) : v;
            Changed(nameof(Value));
            Changed(nameof(DisplayValue));
            PidChanged?.Invoke(Pid, this);
        }

        /// <summary>The settings choose imperial units (the welcome page's and settings' UnitType).</summary>
        public static bool ImperialUnits(Services.Settings.SettingsManager sm) => sm != null && sm.GetData<UnitType>("UnitType") == UnitType.Imperial;

        static string ImperialUnit(string unit) => unit == "km/h" ? "mph" : unit == "°C" ? "°F" : unit == "kPa" ? "psi" : unit == "km" ? "mi" : unit;

        static double ToImperial(string unit, double v) =>
            unit == "km/h" || unit == "km" ? v * 0.621371 : unit == "°C" ? v * 1.8 + 32 : unit == "kPa" ? v * 0.145038 : v;
    }
}

namespace CaltaZo.ViewModels
{
    public partial class LiveDataPIDModel
    {
        /// <summary>A reply to a one-off request of this PID (the chart's reads).</summary>
        internal void Decode(OBDRequest request, byte[] data, string header) => OnResponse(request, data, true, header);
    }
}
