using System.Threading.Tasks;

namespace CaltaZo.Coding
{
    /// <summary>A coding, adaptation or service procedure of a unit, as the coding pages show and change it.</summary>
    public partial interface ICodingContainer
    {
        string Name { get; }
        CodingGroup Group { get; }
        AdaptationValueTypes ValueType { get; }
        /// <summary>CAN id of the unit the requests go to (714 for the cluster).</summary>
        string RequestHeader { get; }
        /// <summary>The current value as last read from the unit.</summary>
        string StateText { get; }
        Task ReadState();
        /// <summary>The value read as text, and the text to write.</summary>
        string GetTextPayload();
        void SetTextPayload(string text);
        /// <summary>Writes the payload set to the unit.</summary>
        void SaveAsFile();
        /// <summary>The coding the container holds.</summary>
        Coding CurrentCoding { get; }
    }
}
