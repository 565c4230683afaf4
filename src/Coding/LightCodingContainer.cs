using CaltaZo.StaticHelpers;

namespace CaltaZo.Coding
{
    /// <summary>The light configuration being coded: lamp type and light function of the driver's left lamp,
    /// and the coding (two bytes at its address: lamp type, function) they are read from and written to.</summary>
    public partial class LightCodingContainer
    {
        public StateCoding Coding { get; set; }
        public CodingLampType.e_Type LampType { get; set; }
        public CodingDataHandler.CodingSelectionAll CurrentCodingSelectionLightConfig { get; set; }

        /// <summary>The configuration as last read from the coding's unit.</summary>
        public static LightCodingContainer From(StateCoding coding)
        {
            var container = new LightCodingContainer { Coding = coding };
            var bytes = HexHelper.ToBytes(coding.GetHexPayload());
            if (bytes.Length >= 2)
            {
                container.LampType = (CodingLampType.e_Type)bytes[0];
                container.CurrentCodingSelectionLightConfig = (CodingDataHandler.CodingSelectionAll)bytes[1];
            }
            return container;
        }

        /// <summary>Writes the bytes set to the unit (within the free version's coding limit) and reads them back.</summary>
        public void SaveCodingContainer() => Coding?.SaveAsFile();
    }
}
