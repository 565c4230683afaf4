using System.ComponentModel;
using System.Globalization;

namespace CaltaZo.OBD2
{
    /// <summary>The value the single-PID chart's header shows (the chart's value axis sets it).</summary>
    public partial class OBD2Model : INotifyPropertyChanged
    {
        public static OBD2Model Instance { get; } = new OBD2Model();

        public event PropertyChangedEventHandler PropertyChanged;

        double value1;
        public double Val1
        {
            get => value1;
            set { value1 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Val1))); PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(val1))); }
        }

        /// <summary>Val1 as the header's text.</summary>
        public string val1 => Val1.ToString(CultureInfo.CurrentCulture);
    }
}
