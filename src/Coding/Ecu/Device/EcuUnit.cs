using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CaltaZo.Coding.Ecu.DB;
using CaltaZo.Coding.MovingWindow;

namespace CaltaZo.Coding.Ecu.Device
{
    /// <summary>A unit as the A5 coding pages see it: where it answers and the data read from it.</summary>
    public partial class EcuUnit
    {
        public string RequestHeader { get; set; }
        public EcuUnitData Data { get; } = new EcuUnitData();

        /// <summary>Reads the unit's firmware header: its part number (F187) and VIN (F190); no metadata when the unit gives no part number.</summary>
        public static async Task<EcuUnit> Read(string header)
        {
            var unit = new EcuUnit { RequestHeader = header };
            var partNumber = await ReadText(header, "F187");
            if (partNumber != "")
                unit.Data.FWh.Metadata = new SramMetadataV2 { EcuPartnumber = partNumber, VIN = await ReadText(header, "F190") };
            return unit;
        }

        static async Task<string> ReadText(string header, string did)
        {
            var (data, _) = await Session.OBDReader.RequestAsync(header, "22" + did);
            return data == null || data.Length < 3 || data[0] != 0x62 ? "" : Encoding.ASCII.GetString(data.Skip(3).ToArray()).Trim(' ', '\0');
        }
    }
}
