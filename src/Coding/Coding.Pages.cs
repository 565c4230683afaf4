using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace CaltaZo.Coding
{
    public partial class Coding
    {
        string saveState = "";

        /// <summary>The page's state of this coding, kept while the coding is listed.</summary>
        public string GetSaveState() => saveState;
        public void SetSaveState(string state) => saveState = state ?? "";

        /// <summary>Reads the value from the unit; the page shows it when it comes.</summary>
        public async void LoadState() => await ReadState();

        /// <summary>Reads the unit's serial number (F18C) and type (F197) as text; "" where the unit has none.</summary>
        public EcuIdentity GetEcu() => Task.Run(async () => new EcuIdentity { Serial = await ReadText("F18C"), Type = await ReadText("F197") }).GetAwaiter().GetResult();

        async Task<string> ReadText(string did)
        {
            var (data, _) = await Session.OBDReader.RequestAsync(RequestHeader, "22" + did);
            return data == null || data.Length < 3 || data[0] != 0x62 ? "" : Encoding.ASCII.GetString(data.Skip(3).ToArray()).Trim(' ', '\0');
        }
    }
}

namespace CaltaZo.Coding
{
    public partial class Coding
    {
        /// <summary>The kind of the coding, as the data set dumper's title shows it.</summary>
        public AdaptationValueTypes CodingType => ValueType;
    }
}
