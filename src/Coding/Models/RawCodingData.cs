namespace CaltaZo.Coding.Models
{
    /// <summary>A coding's value as binary digits (Code, eight a byte) and its length in bytes.</summary>
    public partial class RawCodingData
    {
        public string Code { get; set; } = "";
        public int DataLength { get; set; }
    }
}
