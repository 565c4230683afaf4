using System.Collections.Generic;

namespace CaltaZo.Coding
{
    /// <summary>A data set of a unit: the addresses (data identifiers) whose values are dumped
    /// together, and the units (request headers) it can be read from.</summary>
    public partial class MQBParametrizeBase : StateCoding
    {
        public MQBParametrizeBase()
        {
            ValueType = AdaptationValueTypes.MQBParametrizeDump;
            Group = CodingGroup.DatasetDump;
        }

        public List<string> DataSetAddresses { get; set; } = new List<string>();
        public List<string> Units { get; set; } = new List<string>();
    }
}
