/*
 * Defines typed key-value storage: a key lookup plus get and set pairs for bool, string, long and
 * double. The getters take no default value, so KeyExists is the only member that tells a stored
 * value from an absent key.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo
{
    public interface IKeyPairStorage
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool KeyExists(string key);
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool GetBool(string key);
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetBool(string key, bool b);
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetString(string key);
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetString(string key, string s);
        [MethodImpl(MethodImplOptions.NoInlining)]
        long GetLong(string key);
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetLong(string key, long l);
        [MethodImpl(MethodImplOptions.NoInlining)]
        double GetDouble(string key);
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetDouble(string key, double d);
    }
}
