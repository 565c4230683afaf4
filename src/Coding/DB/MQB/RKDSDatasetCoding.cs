using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using CaltaZo.Common;
using Xamarin.Essentials;

namespace CaltaZo.Coding.DB.MQB
{
    /// <summary>The tyre pressure recommendations (RKDS) data set of the brakes unit, read (22) and written (2E)
    /// at its address as bytes: tyre sets count, load type (0 partial, 1 full, 2 comfort load), front and rear
    /// pressure in 0.1 bar, flags (bit 0 comfort set, bit 1 individual profile), then the tyre set name in ASCII.
    /// Setting a value sets the bytes SaveAsFile writes.</summary>
    public class RKDSDatasetCoding : StateCoding
    {
        const int NameAt = 5;

        public RKDSDatasetCoding()
        {
            Name = Resx.Localized("codingDB_VagRKDS_Name");
            Description = Resx.Localized("codingDB_VagRKDS_Description");
            ValueType = AdaptationValueTypes.MQBRKDSGenerator;
            Group = CodingGroup.TPMS;
        }

        /// <summary>The load types in the order of their byte value.</summary>
        public string[] LoadTypes { get; } =
        {
            Resx.Localized("codingDB_VagRKDS_PartialLoad"), Resx.Localized("codingDB_VagRKDS_FullLoad"), Resx.Localized("codingDB_VagRKDS_ComfortLoad")
        };

        public string TiresetsCount { get => ByteAt(0)?.ToString(CultureInfo.InvariantCulture) ?? ""; set => SetByte(0, int.TryParse(value, out var n) ? n : (int?)null); }

        /// <summary>Index into LoadTypes; -1 before the value is read.</summary>
        public int LoadType { get => ByteAt(1) ?? -1; set => SetByte(1, value >= 0 && value < LoadTypes.Length ? value : (int?)null); }

        /// <summary>Front pressure in bar.</summary>
        public string Front { get => Pressure(2); set => SetPressure(2, value); }
        public string Rear { get => Pressure(3); set => SetPressure(3, value); }

        public bool HasComfortSet { get => ((ByteAt(4) ?? 0) & 1) != 0; set => SetFlag(1, value); }
        public bool HasIndividualProfile { get => ((ByteAt(4) ?? 0) & 2) != 0; set => SetFlag(2, value); }

        public string TiresetName
        {
            get => Bytes().Length > NameAt ? Encoding.ASCII.GetString(Bytes(), NameAt, Bytes().Length - NameAt).TrimEnd(' ', '\0') : "";
            set
            {
                var bytes = Bytes();
                if (bytes.Length <= NameAt || value == null)
                    return;
                var name = Encoding.ASCII.GetBytes(value.PadRight(bytes.Length - NameAt).Substring(0, bytes.Length - NameAt));
                Array.Copy(name, 0, bytes, NameAt, name.Length);
                SetBytes(bytes);
            }
        }

        byte[] Bytes() => string.IsNullOrEmpty(State.Hex) ? new byte[0] : Enumerable.Range(0, State.Hex.Length / 2).Select(i => Convert.ToByte(State.Hex.Substring(i * 2, 2), 16)).ToArray();

        void SetBytes(byte[] bytes) => State.Hex = BitConverter.ToString(bytes).Replace("-", "");

        int? ByteAt(int i) { var b = Bytes(); return b.Length > i ? b[i] : (int?)null; }

        void SetByte(int i, int? value)
        {
            var bytes = Bytes();
            if (bytes.Length <= i || value == null || value < 0 || value > 255)
                return;
            bytes[i] = (byte)value;
            SetBytes(bytes);
        }

        string Pressure(int i) => ByteAt(i) is int b ? (b / 10.0).ToString("0.0", CultureInfo.InvariantCulture) : "";

        void SetPressure(int i, string bar)
        {
            if (double.TryParse(bar, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                SetByte(i, (int)Math.Round(value * 10));
        }

        void SetFlag(int bit, bool on)
        {
            if (ByteAt(4) is int flags)
                SetByte(4, on ? flags | bit : flags & ~bit);
        }

        void ShowValues()
        {
            foreach (var name in new[] { nameof(TiresetsCount), nameof(LoadType), nameof(Front), nameof(Rear), nameof(HasComfortSet), nameof(HasIndividualProfile), nameof(TiresetName) })
                OnPropertyChanged(name);
        }

        public override async Task ReadState()
        {
            await base.ReadState();
            ShowValues();
        }

        public async void btnReadSettings_Clicked(object sender, EventArgs e) => await ReadState();

        public void btnSaveState_Clicked(object sender, EventArgs e) => SaveAsFile();

        /// <summary>Takes the bytes of the data set XML's PARAMETER_DATA at this coding's address
        /// ("0x02,0x00,...") from the picked file as the values to save; a cancelled pick changes nothing.</summary>
        public async Task btnPickODISXml_Clicked(object sender, EventArgs e)
        {
            var picked = await FilePicker.PickAsync();
            if (picked == null)
                return;
            XDocument xml;
            using (var stream = await picked.OpenReadAsync())
                xml = XDocument.Load(stream);
            var data = xml.Descendants("PARAMETER_DATA").FirstOrDefault(d =>
                int.TryParse(((string)d.Attribute("START_ADDRESS") ?? "").Replace("0x", "").Replace("0X", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var at)
                && at == Convert.ToInt32(Address, 16));
            if (data == null)
            {
                StateText = CaltaZo.Coding.CodingRequestResult.InitialDataEmpty.ToString();
                return;
            }
            var bytes = data.Value.Split(new[] { ',', ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => Convert.ToByte(b.Trim().Replace("0x", "").Replace("0X", ""), 16)).ToArray();
            State = new CodingState { RequestHeader = RequestHeader, Length = bytes.Length };
            SetBytes(bytes);
            ShowValues();
        }
    }
}
