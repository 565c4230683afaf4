using CaltaZo.Coding.MovingWindow;

namespace CaltaZo.Coding.Ecu.DB
{
    /// <summary>The data read from a unit.</summary>
    public partial class EcuUnitData
    {
        /// <summary>The firmware header.</summary>
        public FirmwareHeader FWh { get; } = new FirmwareHeader();
    }

    /// <summary>A unit's firmware header; Metadata is null until it is read.</summary>
    public partial class FirmwareHeader
    {
        public SramMetadataV2 Metadata { get; set; }
    }
}
