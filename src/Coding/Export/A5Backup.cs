using System.Collections.Generic;

namespace CaltaZo.Coding.Export
{
    /// <summary>A backup of an A5 coding: its value and the unit's earlier backups.</summary>
    public partial class A5Backup
    {
        public CodingState Coding { get; }
        public List<CodingLogItem> Files { get; }

        public A5Backup(CodingState coding, List<CodingLogItem> files)
        {
            Coding = coding;
            Files = files;
        }
    }
}
