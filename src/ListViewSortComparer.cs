using System;
using System.Collections.Generic;
using CaltaZo.ViewModels;

namespace CaltaZo.ListViewSortComparer
{
    /// <summary>Sorts the live data list's rows by their PID's description.</summary>
    public partial class ListViewComparer : IComparer<object>
    {
        public int Compare(object x, object y) =>
            string.Compare((x as LiveDataPIDModel)?.Description, (y as LiveDataPIDModel)?.Description, StringComparison.CurrentCultureIgnoreCase);
    }
}
