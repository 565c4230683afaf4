using System;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ViewModels;
using Syncfusion.ListView.XForms;

namespace CaltaZo
{
    /// <summary>Helpers of the live data pages.</summary>
    public static partial class Utils
    {
        /// <summary>The live data list page's polling runs (set while the page is shown).</summary>
        public static volatile bool IsLiveDataThreadWorked;

        /// <summary>
        /// A new list like the given one (same row template and selection) whose rows are the live models of
        /// these PIDs; it becomes the list the live data polling reads for.
        /// </summary>
        public static SfListView PrepareListView(SfListView listView, IEnumerable<PID> source)
        {
            var controller = MainPageController.Instance;
            var logger = controller.LoggerRepository.AddReturn(@"Pages\LiveDataListPage.xaml");
            var models = (source ?? Enumerable.Empty<PID>()).Select(p => ModelRepository.GetListModel(p, logger, controller.SettingsManager)).ToList();
            ModelRepository.ShownListModels = models;
            return new SfListView
            {
                ItemTemplate = listView?.ItemTemplate,
                SelectionMode = listView?.SelectionMode ?? SelectionMode.Single,
                ItemsSource = models
            };
        }

        /// <summary>The PIDs of the first list that the second also holds (by request row).</summary>
        public static IEnumerable<PID> PidsIntersection(IEnumerable<PID> first, IEnumerable<PID> second)
        {
            var rows = new HashSet<string>((second ?? Enumerable.Empty<PID>()).Select(p => p.HeaderRow), StringComparer.OrdinalIgnoreCase);
            return (first ?? Enumerable.Empty<PID>()).Where(p => rows.Contains(p.HeaderRow));
        }

        /// <summary>Bytes as hex text, "41 0D 40".</summary>
        public static string BytesToString(byte[] data) => data == null ? "" : string.Join(" ", data.Select(b => b.ToString("X2")));
    }
}
