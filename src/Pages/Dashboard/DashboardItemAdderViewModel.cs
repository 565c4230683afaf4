/*
 * Builds the item adder's list from the current PID set. UpdateFilter keeps the PIDs whose name or
 * key contains the search text, ignoring case. It sorts them and fills CurrentPage with matching
 * "key name" lines, in the same order as Pids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2.PIDS;
using Xamarin.Forms;

namespace CaltaZo.Pages.Dashboard
{
    /// <summary>The item adder's list: the connected car's PIDs, filtered by the search text and sorted by code or name.</summary>
    public partial class DashboardItemAdderViewModel
    {
        public const string SORT_BY_PCR = "PCR", SORT_BY_NAME = "Name";
        public static DashboardItemAdderViewModel Instance { get; } = new DashboardItemAdderViewModel();

        public CaltaZo.Dashboard.DashboardPage DashboardPage { get; set; }
        public Point TouchPoint { get; set; }
        public string Sort { get; set; } = SORT_BY_PCR;
        public string SearchFilter { get; set; }
        public List<string> CurrentPage { get; private set; } = new List<string>();
        public List<KeyValuePair<string, PID>> Pids { get; private set; } = new List<KeyValuePair<string, PID>>();

        public Task UpdateFilter(string sort)
        {
            // An empty or null search keeps every PID, and a null name matches as an empty string.
            var pids = PIDs.CurrentPIDsSet.PIDs.Where(p => string.IsNullOrEmpty(SearchFilter) || (p.Value.Name ?? "").IndexOf(SearchFilter, StringComparison.OrdinalIgnoreCase) >= 0 || p.Key.IndexOf(SearchFilter, StringComparison.OrdinalIgnoreCase) >= 0);
            // Any sort value other than SORT_BY_NAME orders by the PID key.
            Pids = (sort == SORT_BY_NAME ? pids.OrderBy(p => p.Value.Name) : pids.OrderBy(p => p.Key)).ToList();
            CurrentPage = Pids.Select(p => p.Key + " " + p.Value.Name).ToList();
            return Task.CompletedTask;
        }
    }
}
