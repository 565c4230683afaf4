namespace CaltaZo.Customization
{
    /// <summary>The header of an exported custom PID coding list: the reading profile it came from.</summary>
    public partial class CustomCodingList
    {
        public string listname { get; set; }
    }
}
