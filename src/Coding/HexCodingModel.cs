using System;
using System.Linq;
using CaltaZo.StaticHelpers;

namespace CaltaZo.Coding
{
    /// <summary>The hex page's value: its payload slots in hex and the same value in binary digits.</summary>
    public partial class HexCodingModel
    {
        public string[] HexPayload { get; set; } = new string[0];

        string hexBinPayload = "";
        /// <summary>The binary digits set, else those of the payload (eight a byte; none while a slot holds no hex).</summary>
        public string HexBinPayload
        {
            get => hexBinPayload.Length > 0 ? hexBinPayload : string.Concat((HexHelper.ToBytes(string.Concat(HexPayload ?? new string[0])) ?? new byte[0]).Select(b => Convert.ToString(b, 2).PadLeft(8, '0')));
            set => hexBinPayload = value ?? "";
        }
    }
}
