/*
 * Declares the static class Climate in the PQ26 namespace, with no members.
 */
using CaltaZo.OBD2;
using Xamarin.Essentials;

namespace CaltaZo.Coding.DB.PQ26
{
    static class Climate
    {
    }
}
