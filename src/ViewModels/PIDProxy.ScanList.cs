using System.Collections.Generic;
using System.Linq;

namespace CaltaZo.ViewModels
{
    /// <summary>
    /// The multi-chart scan list: the PIDs chosen for charting, one list per unit system (metric, imperial).
    /// A row of the list offered (the other list) is marked Selected while its PID is in the scan list of
    /// the units shown.
    /// </summary>
    public partial class PIDProxy
    {
        static readonly List<PIDProxy> metricScanList = new List<PIDProxy>();
        static readonly List<PIDProxy> imperialScanList = new List<PIDProxy>();
        static IList<PIDProxy> otherList = new List<PIDProxy>();
        static bool otherListImperial;

        public static IReadOnlyList<PIDProxy> ScanList(bool imperial) => (imperial ? imperialScanList : metricScanList).ToList();

        /// <summary>The PIDs in the scan lists of both unit systems.</summary>
        public static int SelectedCount => metricScanList.Count + imperialScanList.Count;

        static bool SamePID(PIDProxy a, PIDProxy b) => a.Model == b.Model || (a.Mode == b.Mode && a.Id == b.Id);

        /// <summary>The rows offered for the scan list of that unit system; each row shows whether its PID is in it.</summary>
        public static void SetOtherList(IEnumerable<PIDProxy> rows, bool imperial)
        {
            foreach (var row in otherList) row.PropertyChanged -= Row_PropertyChanged;
            otherList = rows.ToList();
            otherListImperial = imperial;
            var scan = imperial ? imperialScanList : metricScanList;
            foreach (var row in otherList)
            {
                row.Selected = scan.Any(s => SamePID(s, row));
                row.PropertyChanged += Row_PropertyChanged;
            }
        }

        /// <summary>Ticking or unticking a row adds its PID to or removes it from the scan list.</summary>
        static void Row_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(Selected)) return;
            var row = (PIDProxy)sender;
            if (row.Selected) AddToScanList(otherListImperial, row, false);
            else RemoveFromScanList(otherListImperial, row);
        }

        /// <summary>Adds the PID to the scan list of those units (once); with updateRows the offered row showing it is ticked.</summary>
        public static void AddToScanList(bool imperial, PIDProxy proxy, bool updateRows = true)
        {
            var scan = imperial ? imperialScanList : metricScanList;
            if (!scan.Any(s => SamePID(s, proxy)))
                scan.Add(proxy);
            if (updateRows && imperial == otherListImperial)
                foreach (var row in otherList.Where(r => SamePID(r, proxy)))
                    row.Selected = true;
        }

        public static void RemoveFromScanList(bool imperial, PIDProxy proxy)
        {
            var scan = imperial ? imperialScanList : metricScanList;
            scan.RemoveAll(s => SamePID(s, proxy));
            if (imperial == otherListImperial)
                foreach (var row in otherList.Where(r => SamePID(r, proxy)))
                    row.Selected = false;
        }

        /// <summary>Unticks every offered row: empties the scan list of those units, and with current false the other units' list too.</summary>
        public static void FillFalseOtherList(bool current, bool imperial)
        {
            (imperial ? imperialScanList : metricScanList).Clear();
            if (!current)
                (imperial ? metricScanList : imperialScanList).Clear();
            foreach (var row in otherList) row.Selected = false;
        }

        /// <summary>Ticks every offered row: their PIDs go into the scan list of those units (with current false, the other units' list is emptied).</summary>
        public static void FillTrueOtherList(bool current, bool imperial)
        {
            if (!current)
                (imperial ? metricScanList : imperialScanList).Clear();
            foreach (var row in otherList.ToList())
            {
                AddToScanList(imperial, row, false);
                row.Selected = true;
            }
        }
    }
}
