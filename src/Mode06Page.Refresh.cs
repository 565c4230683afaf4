/*
 * Reads the car's on-board test results. Supported-monitor queries find which MIDs answer; each
 * MID is then requested, and every unit's reply is parsed into rows for the list.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaZo.ControlReader;
using CaltaZo.OBD2;

namespace CaltaZo
{
    public partial class Mode06Page
    {
        /// <summary>Asks the car which monitors (MIDs) have test results (06 00, 06 20...), then reads each and lists its tests.</summary>
        async void Refresh()
        {
            // to every OBD unit (the functional address), whichever unit was addressed last
            var header = Session.OBDReader.CurrentELMFormat == ELMFormat.CAN29bit ? "18DB33F1" : Session.OBDReader.CurrentELMFormat == ELMFormat.CAN11bit ? "7DF" : null;
            var results = new List<ModelHelper.MemoryChipReader.Mode06Result>();
            var mids = new List<int>();
            // Each 06 xx query covers the 32 MIDs after xx. For example, in the reply to 0620, the
            // top bit of byte 2 marks MID 0x21.
            for (int from = 0; from < 0x100; from += 0x20)
            {
                var reply = (await Session.OBDReader.SendRequestAsync(new OBDRequest("06" + from.ToString("X2")) { ECUHeader = header })).FirstOrDefault().Value;
                // A missing, short or negative reply (0x46 is 06 plus 0x40) ends the scan, keeping
                // the MIDs found so far.
                if (reply == null || reply.Length < 6 || reply[0] != 0x46)
                    break;
                for (int bit = 0; bit < 31; bit++)
                    if ((reply[2 + bit / 8] & (0x80 >> (bit % 8))) != 0)
                        mids.Add(from + bit + 1);
                // Bit 31 (the low bit of byte 5) is not taken as a MID; it says whether the next
                // range of 32 is supported.
                if ((reply[5] & 1) == 0)
                    break;
            }
            foreach (var mid in mids)
            {
                var cmd = "06" + mid.ToString("X2");
                foreach (var reply in await Session.OBDReader.SendRequestAsync(new OBDRequest(cmd) { ECUHeader = header }))
                    results.AddRange(Mode6Test.Parse(reply.Value, cmd).Select(t => new ModelHelper.MemoryChipReader.Mode06Result(t)));
            }
            lvTests.ItemsSource = results;
        }
    }
}
