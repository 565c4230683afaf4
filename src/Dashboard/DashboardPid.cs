/*
 * Turns a live model's PID into the read-only values the charts read, with neutral defaults when
 * there is no model or no PID.
 */
using CaltaZo.ViewModels;

namespace CaltaZo.Dashboard
{
    /// <summary>The PID a tile shows, as its charts read it: name, units, range and mode.</summary>
    public partial class DashboardPid
    {
        public DashboardPid(LiveDataPIDModel model = null)
        {
            var pid = model?.PID;
            Name = pid?.Name ?? model?.Name;
            Units = pid?.Unit;
            ConvMin = pid?.MinValue ?? 0;
            // NaN marks "no usable maximum": there is no PID, or its maximum is not above its
            // minimum.
            ConvMax = pid == null || pid.MaxValue <= pid.MinValue ? double.NaN : pid.MaxValue;
            Mode = pid?.Mode ?? 0;
            // Mode times 256 plus the low byte of the id: mode 1 with id 12 gives 256 + 12 = 268.
            // With no PID the result is 0.
            OBDModeAndPID = pid == null ? 0 : pid.Mode * 256 + (pid.Id & 0xFF);
            // True only when the model carries a PID.
            isEnabled = pid != null;
        }

        public string Name { get; }
        public string Units { get; }
        public double ConvMin { get; }
        public double ConvMax { get; }
        public int Mode { get; }
        public int OBDModeAndPID { get; }
        public bool isEnabled { get; }
    }
}
