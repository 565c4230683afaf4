using CaltaZo.Coding.Files;

namespace CaltaZo.Coding
{
    /// <summary>An A5 coding as read from its unit, before any change: its value (the backup) and the unit's saved backups.</summary>
    public partial class A5Coding
    {
        public CodingState Backup { get; set; }
        public A5CodingService Service { get; set; }
    }
}
