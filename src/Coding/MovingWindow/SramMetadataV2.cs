namespace CaltaZo.Coding.MovingWindow
{
    /// <summary>The metadata of a unit's firmware (version 2): its part number and the VIN it is adapted to.</summary>
    public partial class SramMetadataV2
    {
        public string EcuPartnumber { get; set; }
        public string VIN { get; set; }
    }
}
