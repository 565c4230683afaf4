namespace CaltaZo
{
    /// <summary>One value the performance tracking page lists: its PID, name, range and unit, and the value last read.</summary>
    public class PerformanceTrackingItem
    {
        public string PID { get; set; }
        public string Name { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
        public string Unit { get; set; }
        public string RealValue { get; set; }
    }
}
