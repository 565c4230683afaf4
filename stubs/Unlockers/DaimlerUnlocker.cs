// Stands in for a maker's seed/key routine (DaimlerUnlocker.KeyGeneration) that no file here holds.
// It is NOT the maker's algorithm: it only turns the seed into a 4-byte key by a plain rule
// (each key byte is the seed bytes' running sum rotated, XOR its position), so callers get a
// key that depends on the seed and has the length they read.
namespace CaltaZo.ECUModels
{
    public static class DaimlerUnlocker
    {
        public static byte[] KeyGeneration(byte[] seed)
        {
            var key = new byte[4];
            int sum = 0;
            for (int i = 0; i < key.Length; i++)
            {
                sum += seed != null && seed.Length > 0 ? seed[i % seed.Length] : 0;
                key[i] = (byte)(((sum << 1) | (sum >> 7)) ^ i);
            }
            return key;
        }
    }
}
