using System;

namespace CaltaZo.Coding
{
    /// <summary>One coding backup of a unit, as a line of the backup log.</summary>
    public partial class CodingLogItem
    {
        public int ID { get; set; }
        public string VIN { get; set; }
        public string ECUName { get; set; }
        public string RequestHeader { get; set; }
        public string Address { get; set; }
        public DateTime Timestamp { get; set; }
        public bool Hidden { get; set; }
        public bool IsEncrypted { get; set; }
        /// <summary>Number of codings the backup holds.</summary>
        public int Count { get; set; }
        public string DisplayName { get; set; }
        public override string ToString() => DisplayName;
    }
}
