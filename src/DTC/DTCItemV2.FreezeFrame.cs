/*
 * Reads freeze frame 0 into this code's freeze-frame repository. It first asks which code stored
 * the frame, then walks the supported-PID bitmaps of service 02. It requests each supported PID
 * and turns each reply into a name and a text value.
 */
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ProfilesV2;

namespace CaltaZo.DTC
{
    public partial class DTCItemV2
    {
        readonly ModelRepository.DTCFreezeFrame freezeFrames = new ModelRepository.DTCFreezeFrame();

        public ModelRepository.DTCFreezeFrame GetFreezeFramesModelRepository() => freezeFrames;

        /// <summary>
        /// Reads freeze frame 0 (service 02): the code that stored it (PID 02), then each PID the frame
        /// holds, decoded by the app's PID of that id where there is one, else as one number.
        /// </summary>
        public async Task ReadFreezeFramesAsync()
        {
            freezeFrames.Clear();
            var reader = Session.OBDReader;
            // CAN requests go to the functional broadcast address, 18DB33F1 on 29-bit and 7DF on
            // 11-bit; other protocols send no header.
            var header = reader.CurrentELMFormat == ELMFormat.CAN29bit ? "18DB33F1" : reader.CurrentELMFormat == ELMFormat.CAN11bit ? "7DF" : null;
            // Keeps the first reply that is a positive service 02 answer (0x42) for this PID and
            // has data past the PID and frame bytes.
            async Task<byte[]> Ask(int pid) => (await reader.SendRequestAsync(new OBDRequest("02" + pid.ToString("X2") + "00") { ECUHeader = header }))
                .Select(r => r.Value).FirstOrDefault(v => v.Length > 3 && v[0] == 0x42 && v[1] == pid);
            var dtc = await Ask(0x02);
            // A stored code of zero means no frame was stored.
            if (dtc == null || dtc[3] == 0 && dtc[4] == 0)
                return;
            // The chained assignment also overwrites this item's Code with the code that stored
            // the frame.
            var frame = new FreezeFrameModel { Frame = 0, Code = Code = DTCDecoder.ToCode(dtc[3], dtc[4]) };
            // Bitmap PIDs 00, 20, …, E0 each report the next 32 PIDs.
            for (int from = 0; from < 0x100; from += 0x20)
            {
                var map = await Ask(from);
                if (map == null || map.Length < 7)
                    break;
                // Only 31 bits are read here; the 32nd bit marks the next bitmap and is checked
                // below. For example, from 0x20, bit 0 is PID 0x21, held in the top bit (0x80) of
                // byte 3.
                for (int bit = 0; bit < 31; bit++)
                {
                    int id = from + bit + 1;
                    // PID 02 is skipped because its code was already read.
                    if ((map[3 + bit / 8] & (0x80 >> (bit % 8))) == 0 || id == 0x02)
                        continue;
                    var data = await Ask(id);
                    if (data != null)
                        frame.Values.Add(Value(id, data.Skip(3).ToArray()));
                }
                // The lowest bit of the last bitmap byte says whether the next range is supported;
                // when it is clear, the walk stops.
                if ((map[6] & 1) == 0)
                    break;
            }
            freezeFrames.Add(frame);
        }

        static System.Collections.Generic.KeyValuePair<string, string> Value(int id, byte[] data)
        {
            // The current PID set is tried first, then the selected profile's PIDs.
            var pid = (IPID)PIDs.CurrentPIDsSet[id] ?? Profiles.Current.SelectedProfileV2?.PIDs[id];
            if (pid is PID p)
            {
                p.Decode(data, System.TimeSpan.Zero, null);
                return new System.Collections.Generic.KeyValuePair<string, string>(p.Name, p.TextValue + " " + p.Unit);
            }
            // The bytes are read big-endian: 0x01, 0x2C gives 300.
            double raw = data.Aggregate(0d, (v, b) => v * 256 + b);
            // When the PID is known, the value is scaled by IncreaseValue and shifted by
            // OffsetValue. It is rounded to two decimals and formatted in the invariant culture,
            // so the decimal point is always a dot.
            return new System.Collections.Generic.KeyValuePair<string, string>(pid?.Name ?? "PID " + id.ToString("X2"), System.Math.Round(raw * (pid?.IncreaseValue ?? 1) + (pid?.OffsetValue ?? 0), 2).ToString(CultureInfo.InvariantCulture));
        }
    }
}
