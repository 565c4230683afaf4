using System;
using Xamarin.Forms;

namespace CaltaZo
{
    public enum IntentActions { ConnectToAdapter }

    /// <summary>What a page asks the connection page for, and what it hands back when done.</summary>
    public class Intent
    {
        public Intent(IntentActions action) => Action = action;
        public IntentActions Action { get; }
        public string Data { get; set; }
    }

    /// <summary>
    /// The connection page opened on another page's behalf: when the user leaves it, the caller's
    /// reaction gets the intent back, so it can resume what it was doing.
    /// </summary>
    public class BluetoothCommunicatorPage : SettingsConnectionPage
    {
        public BluetoothCommunicatorPage(Intent intent, Action<Intent> reaction)
        {
            Disappearing += (s, e) => reaction?.Invoke(intent);
        }
    }
}
