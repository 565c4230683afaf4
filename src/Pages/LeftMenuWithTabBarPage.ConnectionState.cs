using System;
using CaltaZo.OBD2;

namespace CaltaZo.Pages
{
    public partial class LeftMenuWithTabBarPage
    {
        /// <summary>The adapter's connection state.</summary>
        public static OBDDataReaderStatus State => Session.OBDReader.MyStatus;

        static EventHandler connectionStateChanged;
        static bool listening;

        /// <summary>Raised on the main thread when the connection state changes; the sender is the new state.</summary>
        public static event EventHandler ConnectionStateChanged
        {
            add
            {
                if (!listening)
                {
                    listening = true;
                    Session.OBDReader.StatusChanged += s => Xamarin.Forms.Device.BeginInvokeOnMainThread(() => connectionStateChanged?.Invoke(s, EventArgs.Empty));
                }
                connectionStateChanged += value;
            }
            remove => connectionStateChanged -= value;
        }
    }
}
