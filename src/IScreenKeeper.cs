/*
 * Keeps the display awake or lets it sleep again, and IsScreenForcedOn reports whether it is
 * currently held on.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo
{
    public interface IScreenKeeper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void KeepScreenOn();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void LetScreenOff();

        bool IsScreenForcedOn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }
    }
}
