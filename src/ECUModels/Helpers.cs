using CaltaZo.StaticHelpers;

namespace CaltaZo.ECUModels
{
    static class Helpers
    {
        /// <summary>The bytes a hex text stands for (spaces ignored); empty when it holds no hex.</summary>
        public static byte[] ConvertBackHex(string hex) => HexHelper.ToBytes(hex ?? string.Empty) ?? new byte[0];
    }
}
