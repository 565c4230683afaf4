/*
 * Shows one DashboardControl in the editor as a label whose text is picked once, when the view is
 * built.
 */
using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    /// <summary>A tile as the dashboard editor shows it: its name, place in the layer order and size.</summary>
    public partial class EditableGraphicsView : ContentView
    {
        public EditableGraphicsView(DashboardControl control)
        {
            Control = control;
            // The custom name wins only when OverrideName is set and the name is non-empty;
            // otherwise Label, then the PID's name for a PID_Id of 0 or above, then the chart
            // kind, such as "Gauge".
            Value = control.OverrideName && !string.IsNullOrEmpty(control.CustomName) ? control.CustomName
                : control.Label ?? (control.PID_Id >= 0 ? ViewModels.LiveDataPIDModel.ForPid(control.PID_Id).Name : control.ChartItemType.ToString());
            Content = new Label { Text = Value };
        }

        public DashboardControl Control { get; }
        public string Value { get; }
        public bool IsSelected { get; set; }
        public int ZIndex { get; set; }
        public override string ToString() => $"{Value} {Control.ChartItemType} {Control.DesiredWidth}x{Control.DesiredHeight}";
    }
}
