using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CaltaZo.Coding.Models
{
    /// <summary>One choice of the colour list: a position of the coding's value and the digit it
    /// takes there (ColorHEX), whether it is chosen and whether it may be added to the choice.</summary>
    public partial class ColorObject : INotifyPropertyChanged
    {
        public string Name { get; set; }
        public string ColorHEX { get; set; }
        public bool IsDisabled { get; set; }

        bool _IsSelected;
        public bool IsSelected
        {
            get => _IsSelected;
            set { _IsSelected = value; OnPropertyChanged(); }
        }

        public override string ToString() => IsSelected ? "* " + Name : Name;

        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged([CallerMemberName] string name = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
