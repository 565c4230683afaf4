using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CaltaZo.OBD2.DataList
{
    /// <summary>
    /// The mode 01 PIDs the car supports, from the support bitmaps (0100, 0120, ...): bit n (from the top) of
    /// the reply to 01xx means PID xx+n+1 is supported, and the last bit that the next bitmap is there.
    /// The replies of all units are joined. Without a connection no PID is supported.
    /// </summary>
    public class PIDService
    {
        public static PIDService Instance { get; } = new PIDService();

        List<int> supported = new List<int>();
        public IEnumerable<int> Supported => supported;

        public async Task WaitForMode1SupportedPIDs()
        {
            var found = new SortedSet<int>();
            var reader = Session.OBDReader;
            if (reader != null && (reader.MyStatus == OBDDataReaderStatus.Connected || reader.MyStatus == OBDDataReaderStatus.DataReceiving))
            {
                for (int range = 0; range < 0x100; range += 0x20)
                {
                    bool next = false;
                    var replies = await reader.SendRequestAsync(new OBDRequest("01" + range.ToString("X2")));
                    foreach (var reply in replies)
                    {
                        var data = reply.Value;
                        if (data.Length < 6 || data[0] != 0x41 || data[1] != range) continue;
                        for (int bit = 0; bit < 32; bit++)
                            if ((data[2 + bit / 8] & (0x80 >> (bit % 8))) != 0)
                                found.Add(range + bit + 1);
                        next |= (data[5] & 1) != 0;
                    }
                    if (!next) break;
                }
            }
            supported = found.Where(p => p % 0x20 != 0).ToList();
        }
    }
}
