/*
 * Resolves the platform background service lazily through the Xamarin.Forms DependencyService and
 * caches it in a static field for later calls to Instance.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace CaltaZo.PlatformAdapters
{
    static class Droid_BackgroundService
    {
        static Droid_IBackgroundService _instance;
        public static Droid_IBackgroundService Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_instance == null)
                {
                    // If no ILToolsBackgroundService implementation is registered, Instance
                    // returns null and the lookup runs again on the next access.
                    if (DependencyService.Get<ILToolsBackgroundService>() != null)
                    {
                        // The explicit cast throws InvalidCastException if the IBackgroundService
                        // registration is not a Droid_IBackgroundService; a null result throws the
                        // exception below.
                        _instance = (Droid_IBackgroundService)DependencyService.Get<IBackgroundService>();
                        if (_instance == null)
                            throw new System.Exception("Starting Backwround Service failed!");
                    }
                }
                return _instance;
            }
        }

    }
}
