/*
 * The caller's callback fills the report, and each key/value pair is written to the console. The
 * returned task is already complete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CaltaZo.Services
{
    /// <summary>Sends a failure report (key/value lines) to the crash log.</summary>
    public static class ExceptionLogger
    {
        public static Task LogExceptionAsync(Action<Dictionary<string, string>> fill)
        {
            var info = new Dictionary<string, string>();
            // The method is not async, so an exception from fill is thrown directly to the caller.
            fill(info);
            foreach (var kv in info)
                Console.WriteLine($"[crash log] {kv.Key}: {kv.Value}");
            return Task.CompletedTask;
        }
    }
}
