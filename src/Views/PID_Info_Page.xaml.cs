using System.Collections.Generic;
using CaltaZo.OBD2.PIDS;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Views
{
    /// <summary>What the charted PIDs are: each one's name, unit and range.</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PID_Info_Page : ContentPage
    {
        public PID_Info_Page(List<PID> pids)
        {
            InitializeComponent();
            lvPids.ItemsSource = pids;
        }
    }
}
