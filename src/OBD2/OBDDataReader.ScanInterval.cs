namespace CaltaZo.OBD2
{
    public partial class OBDDataReader
    {
        /// <summary>Milliseconds the reader waits between reads (its read delay).</summary>
        public double ScanInterval => _ReadDelay.TotalMilliseconds;
    }
}
