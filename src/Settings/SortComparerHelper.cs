using System;
using System.Collections.Generic;

namespace CaltaZo.Settings
{
    /// <summary>Sorts list values: numbers by value, anything else by its text (case ignored).</summary>
    public class SortComparerHelper : IComparer<object>
    {
        public int Compare(object x, object y) =>
            double.TryParse(x?.ToString(), out var a) && double.TryParse(y?.ToString(), out var b) ? a.CompareTo(b)
            : string.Compare(x?.ToString(), y?.ToString(), StringComparison.OrdinalIgnoreCase);
    }
}
