namespace CaltaZo.OBD2.DataList
{
    /// <summary>Which scan list a selector edits: the current one, in the units the app shows (the app shows metric units).</summary>
    public class PIDList
    {
        /// <summary>The app's values are in metric units.</summary>
        public static bool ImperialUnits => false;

        public PIDList(bool current)
        {
            Current = current;
            Imperial = ImperialUnits;
        }

        public bool Current { get; }
        public bool Imperial { get; }
    }
}
