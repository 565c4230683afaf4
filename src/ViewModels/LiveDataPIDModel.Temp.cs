using System.ComponentModel;
using CaltaZo.OBD2;
namespace CaltaZo.ViewModels
{
    public partial class LiveDataPIDModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public string Name { get; set; }
        public int PIDId { get; set; }
        string v = "...";
        public string PIDValue { get => v; set { v = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PIDValue))); } }
        public bool IsAlertLow { get; set; }
        public bool IsAlertHigh { get; set; }
        public OBDRequest Request { get; set; }
        public CaltaZo.OBD2.PIDS.IPID PID { get; set; }
        static LiveDataPIDModel CreateForDashboard(int id)
        {
            var m = new LiveDataPIDModel { PIDId = id, Name = id.ToString("X2") };
            m.Request = new OBDRequest("01" + id.ToString("X2")) { Repeat = true };
            m.Request.ResponseDecoded += (r, d, ok, h) => { if (ok && d.Length > 2) m.PIDValue = d[2].ToString(); };
            return m;
        }
    }
}
namespace CaltaZo.OBD2.PIDS { public interface IPID { int Id { get; } string Name { get; } double MinValue { get; } double MaxValue { get; } string Unit { get; } int Mode { get; } } }
namespace CaltaZo.AcquiredData.PIDData { public class PIDBasic : CaltaZo.OBD2.PIDS.IPID { public int Id { get; set; } public string Name { get; set; } public double MinValue { get; set; } public double MaxValue { get; set; } public string Unit { get; set; } public int Mode { get; set; } } }
namespace CaltaZo { public partial class SimpleMainPage : Xamarin.Forms.ContentPage { } }
namespace CaltaZo { public partial class DashboardPageAdder : Xamarin.Forms.ContentPage { } }
