namespace CaltaZo.Common
{
    /// <summary>A value of a list and the text shown for it.</summary>
    public partial class ValueItemWithTranslation
    {
        public object Value { get; set; }
        public string DisplayValue { get; set; }
        public override string ToString() => DisplayValue;
    }
}
