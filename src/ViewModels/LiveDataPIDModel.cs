using System.ComponentModel;
using System.Globalization;
using System.Linq;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ProfilesV2;

namespace CaltaZo.ViewModels
{
    /// <summary>A live PID: its repeating request to the car and the value decoded from the replies.</summary>
    public partial class LiveDataPIDModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        void Changed(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        public IPID PID { get; private set; }
        public string Name { get; set; }
        public int PIDId { get; set; }
        public OBDRequest Request { get; private set; }

        string pidValue = "...";
        public string PIDValue { get => pidValue; set { pidValue = value; Changed(nameof(PIDValue)); } }

        bool alertLow, alertHigh;
        public bool IsAlertLow { get => alertLow; set { if (alertLow != value) { alertLow = value; Changed(nameof(IsAlertLow)); } } }
        public bool IsAlertHigh { get => alertHigh; set { if (alertHigh != value) { alertHigh = value; Changed(nameof(IsAlertHigh)); } } }

        /// <summary>The PID of the selected profile (or the custom PIDs) with that id; a mode 01 request when none is known.</summary>
        static LiveDataPIDModel CreateForDashboard(int pidId)
        {
            var pid = (IPID)PIDs.CurrentPIDsSet[pidId] ?? Profiles.Current.SelectedProfileV2?.PIDs[pidId] ?? Profiles.Current.CustomPIDs[pidId] ?? ProfilesOld.Current.SelectedProfile.PIDCollection[pidId];
            var m = new LiveDataPIDModel { PID = pid, PIDId = pidId, Name = pid?.Name ?? pidId.ToString("X2") };
            int mode = pid?.Mode > 0 ? pid.Mode : 1;
            m.Request = new OBDRequest((pid as PID)?.req?.Cmd ?? mode.ToString("X2") + (pidId & 0xFFFF).ToString(pidId > 0xFF ? "X4" : "X2")) { Repeat = true };
            m.Request.ResponseDecoded += m.OnResponse;
            return m;
        }

        /// <summary>
        /// The reply's data bytes (after the echoed mode and PID): the PID decodes them where it can,
        /// else they are read as one number scaled by the PID's factor and offset.
        /// </summary>
        void OnResponse(OBDRequest request, byte[] data, bool ok, string header)
        {
            int skip = request.CmdNoSpaces.Length / 2;
            if (!ok || data.Length <= skip) return;
            if (PID is PID p)
            {
                p.Decode(data.Skip(skip).ToArray(), System.TimeSpan.Zero, header);
                PIDValue = p.TextValue;
                return;
            }
            double raw = data.Skip(skip).Aggregate(0d, (v, b) => v * 256 + b);
            double value = raw * (PID?.IncreaseValue ?? 1) + (PID?.OffsetValue ?? 0);
            if (PID != null && PID.AlertValue != 0) IsAlertHigh = value > PID.AlertValue;
            PIDValue = System.Math.Round(value, 2).ToString(CultureInfo.InvariantCulture);
        }
    }
}
