/*
 * Hides or shows the system status bar; the two calls undo each other.
 */
using System.Runtime.CompilerServices;

namespace CaltaZo
{
    public interface IStatusBar
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void HideStatusBar();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowStatusBar();
    }
}
