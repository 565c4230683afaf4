using System.Collections.Generic;

namespace CaltaZo.Coding.Entities
{
    /// <summary>A long coding shown as its bit parameters: each parameter is bytes of the coding.</summary>
    public partial class LongCodingModel
    {
        public List<BitParameter> Parameters { get; set; } = new List<BitParameter>();

        public partial class BitParameter
        {
            public string Name { get; set; }
            /// <summary>The parameter's bytes.</summary>
            public byte[] Byte { get; set; } = new byte[1];

            /// <summary>The bytes in hex.</summary>
            public string Hex => Byte.ToHexString();

            /// <summary>Takes the hex typed as the parameter's value, right-aligned in its bytes.</summary>
            public void UpdateStateByHex(string hex)
            {
                var bytes = hex.PadLeft(Byte.Length * 2, '0').ToHexCodingString();
                System.Array.Copy(bytes, bytes.Length - Byte.Length, Byte, 0, Byte.Length);
            }
        }
    }
}
