using System.Collections.Generic;

namespace CaltaZo.Coding
{
    /// <summary>The codings of one group, as one row of the coding list.</summary>
    public partial class CodingGroupCollection : List<ICodingContainer>
    {
        public CodingGroupCollection(CodingGroup group, IEnumerable<ICodingContainer> codings) : base(codings) => Group = group;
        public CodingGroup Group { get; }
        public string Name => Group.ToString();
        public string StateText => Count.ToString();
    }
}
