using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace CaltaZo.Norvirio
{
    /// <summary>The main page's content: a grid with one panel per mode.</summary>
    public partial class NorviRioPageBase : ContentView { }

    /// <summary>The main page's model: its mode and the recorded log it shows.</summary>
    public partial class MainConnecterModel : INotifyPropertyChanged
    {
        public int ModeSwitch { get; set; }
        public List<string> CurrentLogData { get; set; }
        public int LogCounter { get; set; }
        public string ShownLog { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public void ShowLoggingData(string number)
        {
            ShownLog = number;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ShownLog)));
        }

        /// <summary>Tells the bound views to read every value again.</summary>
        public void Refresh() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }
}
