using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CaltaZo.Norvirio;
using CaltaZo.OBD2.PIDS;

namespace CaltaZo.Customization
{
    /// <summary>
    /// The PIDs of the disabled-PID page: one row per mode 01 PID, its position being its id, then the custom PIDs;
    /// each row says whether the current reading profile disables it.
    /// </summary>
    public partial class DisabledPidsViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int PidVisibiltyMode { get; set; }
        public List<object> Lvdl { get; private set; } = new List<object>();
        /// <summary>The rows the chosen mode shows: the active PIDs (0) or the disabled ones (1).</summary>
        public List<DisabledPidRow> Shown { get; private set; } = new List<DisabledPidRow>();

        public DisabledPidsViewModel() => Refresh();

        public void Refresh()
        {
            var profile = App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()];
            var rows = Enumerable.Range(0, 256).Select(id => new DisabledPidRow { Id = id, Res0 = "01" + id.ToString("X2"), Name = PIDs.CurrentPIDsSet["01" + id.ToString("X2")]?.Name ?? "" })
                .Concat(Prefs.GetCustomPIDs().Select(p => new DisabledPidRow { Id = p.PIDId, Res0 = p.RequestString, Name = p.OriginalName }))
                .ToList();
            foreach (var row in rows)
                row.IsDisabled = profile.IsDisabled(row.Id);
            Lvdl = rows.Cast<object>().ToList();
            Shown = rows.Where(r => r.IsDisabled == (PidVisibiltyMode == 1)).ToList();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }
    }

    public partial class DisabledPidRow
    {
        public int Id { get; set; }
        /// <summary>The request ("010C"), which the list sorts on.</summary>
        public string Res0 { get; set; }
        public string Name { get; set; }
        public bool IsDisabled { get; set; }
        public override string ToString() => Res0 + " " + Name + (IsDisabled ? " (disabled)" : "");
    }

    /// <summary>The dialogs' texts for the PID pages (the app's resources).</summary>
    public static partial class Strings
    {
        public static string Get(string key) => Dialogs.Strings.Get(key);
    }
}
