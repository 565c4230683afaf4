/*
 * Holds what the map pages draw for one recorded channel: its name, colour, line and the values it
 * points into, ordered ordinally by name. It also holds the index lists selected on a channel's
 * values, and two conversions from System.Drawing colours to Xamarin.Forms colours.
 */
using System;
using System.Collections.Generic;

namespace CaltaZo.DataRecorder
{
    /// <summary>One channel of a trip as the map pages draw it: its values, colour, line and the points selected on it.</summary>
    public partial class DataRecordElementCollectionWithContainerReference : IComparable<DataRecordElementCollectionWithContainerReference>
    {
        public string name;
        /// <summary>
        /// -1 marks the trip's track, which GetSelectedElements leaves out.
        /// </summary>
        public int recordIndex;
        public bool visible;
        public System.Drawing.Color color;
        public float lineThickness = 1;
        public DataRecordElementCollection container;
        public List<PointWithTime> polypoints = new List<PointWithTime>();

        public int CompareTo(DataRecordElementCollectionWithContainerReference other) => string.Compare(name, other.name, StringComparison.Ordinal);
    }

    public partial class DataRecordElementCollection
    {
        public List<int> defaultSelectedElementIndexes = new List<int>();
        public List<int> selectedElementIndexes = new List<int>();
    }

    public static class ColorExtensions
    {
        /// <summary>
        /// The byte channels (0–255) go through the int overload, which scales them to 0–1.
        /// </summary>
        public static Xamarin.Forms.Color ToFormsColor(this System.Drawing.Color c) => Xamarin.Forms.Color.FromRgba(c.R, c.G, c.B, c.A);
        public static Xamarin.Forms.Color WithAlpha(this Xamarin.Forms.Color c, double alpha) => new Xamarin.Forms.Color(c.R, c.G, c.B, alpha);
    }
}
