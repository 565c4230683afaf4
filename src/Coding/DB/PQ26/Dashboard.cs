/*
 * Declares Dashboard as a memberless static class within the PQ26 coding namespace.
 */
using CaltaZo.OBD2;
using Xamarin.Essentials;
using Plugin.BLE;

namespace CaltaZo.Coding.DB.PQ26
{
    static class Dashboard
    {
    }
}
