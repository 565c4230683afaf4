using System;
using System.Linq;
using CaltaZo.Coding.Models;

namespace CaltaZo.Coding
{
    public partial class StateCoding : ICodingContainer
    {
        public string GetHexPayload() => State.Hex ?? "";

        /// <summary>The hex (spaces left out) that SaveAsFile writes.</summary>
        public void SetHexPayload(string hex) => State.Hex = (hex ?? "").Replace(" ", "").ToUpperInvariant();

        /// <summary>Eight digits for each byte read.</summary>
        public int[] GetHexSplitRules() => Enumerable.Repeat(8, State.Length).ToArray();

        /// <summary>The value read as binary digits, eight a byte.</summary>
        public RawCodingData GetCodeChunks() => new RawCodingData
        {
            Code = string.Concat(GetHexPayload().ToHexCodingString().Select(b => Convert.ToString(b, 2).PadLeft(8, '0'))),
            DataLength = State.Length
        };
    }
}
