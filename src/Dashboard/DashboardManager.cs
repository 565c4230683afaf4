/*
 * Holds the shared list of tile kinds, each with its default range, units, decimals and minimum
 * size, together with one shared polling thread. RegisterDashboardItemTypes fills the list once by
 * calling DashboardItem's registration, which adds entries through RegisterDashboardItemType.
 */
using System.Collections.Generic;

namespace CaltaZo.Dashboard
{
    /// <summary>The kinds of tile with their default range, units and sizes, and the thread that polls the tiles' PIDs.</summary>
    public static partial class DashboardManager
    {
        public class ItemTypeInfo { public DashboardItemTypes Type; public double Min, Max; public string Units; public bool Alternative; public int Decimals, MinWidth, MinHeight; }

        public static readonly List<ItemTypeInfo> ItemTypes = new List<ItemTypeInfo>();
        public static readonly DashboardPollingThread mPollingThread = new DashboardPollingThread();

        public static void RegisterDashboardItemTypes()
        {
            // Runs only while the list is empty, so later calls do not add the kinds twice.
            if (ItemTypes.Count == 0) DashboardItem.RegisterDashboardItemTypes();
        }

        /// <summary>
        /// Appends without checking for an existing entry of the same type.
        /// </summary>
        public static void RegisterDashboardItemType(DashboardItemTypes type, double min, double max, string units, bool alternative, int decimals, int minWidth, int minHeight)
            => ItemTypes.Add(new ItemTypeInfo { Type = type, Min = min, Max = max, Units = units, Alternative = alternative, Decimals = decimals, MinWidth = minWidth, MinHeight = minHeight });
    }
}
