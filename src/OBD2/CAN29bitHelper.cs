/*
 * Declares a static helper class in the OBD2 namespace that has no members.
 */
using CaltaZo.OBD2.PIDS;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.OBD2
{
    static class CAN29bitHelper
    {
    }
}
