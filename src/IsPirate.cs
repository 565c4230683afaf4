using CaltaZo.InApp;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>Whether the licence server has marked this installation's requests as fraud.</summary>
    internal static class IsPirate
    {
        public static bool Check() => Preferences.Get(ScanXChecker.VALIDNAME, "") == "requestfrauds";
    }
}
