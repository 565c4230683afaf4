// Stands in for Microsoft.AppCenter crash reporting: errors are written to the console.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
            => Console.WriteLine("CRASH " + exception);
    }
}
