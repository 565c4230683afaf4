using System;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class MainPage
    {
        /// <summary>Runs the action on the main thread: at once when already there, else queued to it.</summary>
        public static void BeginInvokeOnMainThreadIfRequired(Action action)
        {
            if (Device.IsInvokeRequired) Device.BeginInvokeOnMainThread(action);
            else action();
        }
    }
}
