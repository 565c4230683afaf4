/*
 * Looks up a seven-character UDS code in the VAG event containers and returns its English text
 * from the EN dictionary, which is loaded once.
 */
using Newtonsoft.Json;
using System.IO;
using System.Linq;

namespace CaltaZo.DTC.VagDTC
{
    partial class VagDTCDecoder
    {
        static string[] englishTexts;

        /// <summary>The English text of a UDS code ("U012100") from the VAG event containers, or null when none holds it.</summary>
        public static string GetDescription(string code)
        {
            if (code == null || code.Length != 7)
                return null;
            // The letter's index is shifted to bit 22: "U012100" gives 3<<22 | 0x012100 =
            // 0xC12100.
            int number = "PCBU".IndexOf(code[0]) << 22 | System.Convert.ToInt32(code.Substring(1), 16);
            UnpackContainers();
            LoadMicroContainers();
            var item = microContainers?.Where(c => c.EventsCollection != null).SelectMany(c => c.EventsCollection).Select(e => (VagMicroItem?)e).FirstOrDefault(e => e.Value.U == number);
            // An EN index of zero or below counts as no text.
            if (item == null || item.Value.EN <= 0)
                return null;
            // The dictionary is read from disk on the first hit only.
            englishTexts ??= JsonConvert.DeserializeObject<string[]>(System.IO.File.ReadAllText(Path.Combine(FileHelper.VagFolder, "Dictionaries", "EN.json")));
            // An index past the end of the dictionary gives null.
            return item.Value.EN < englishTexts.Length ? englishTexts[item.Value.EN] : null;
        }
    }
}
