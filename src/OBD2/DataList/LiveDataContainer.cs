namespace CaltaZo.OBD2.DataList
{
    /// <summary>Limits of the live data shown at once.</summary>
    public static class LiveDataContainer
    {
        /// <summary>The most PIDs the multi-chart draws.</summary>
        public const int MaxNumerOfPids = 6;
    }
}
