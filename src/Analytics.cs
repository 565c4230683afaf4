using System;

namespace CaltaZo
{
    /// <summary>Event tracking of the app: written to the crash-reporting console.</summary>
    public static partial class Analytics
    {
        public static void TrackEvent(string name) => Console.WriteLine("EVENT " + name);
    }
}
