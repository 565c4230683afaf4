using Newtonsoft.Json;
using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    /// <summary>A tile of a dashboard page as the page keeps and saves it: its PID, place, size, kind and colours.</summary>
    public partial class DashboardControl : DashboardItemRuntimeObject
    {
        public DashboardControl() { }

        /// <summary>A text tile for a PID, one row of the page: Y is its row, X runs from minX to 10.</summary>
        public DashboardControl(double minY, double minX, bool comboSelect, OBD2.PIDS.IPID pid, DashboardPage page)
        {
            MinY = PositionY = minY; MinX = PositionX = minX; MaxX = 10;
            ComboSelect = comboSelect;
            PID_Id = pid.Id; Label = pid.Name; Minimum = pid.MinValue; Maximum = pid.MaxValue;
            ChartItemType = ChartItemTypes.Text;
            Page = page;
        }

        public double MinY { get; set; }
        public double MinX { get; set; }
        public double MaxX { get; set; }
        public string Icon { get; set; } = "gauge";
        public string Label { get; set; }
        public bool ComboSelect { get; set; }
        [JsonIgnore] public object ValueColor { get => ValueTextColor; set => ValueTextColor = value is Color c ? c : ValueTextColor; }
        [JsonIgnore] public object TextColor { get => TitleTextColor; set => TitleTextColor = value is Color c ? c : TitleTextColor; }
        public bool FixedFont { get; set; }
        public double FontSize { get => ValueFontSize; set => ValueFontSize = value; }
        public TextAlignment VerticalTextAlignment { get; set; } = TextAlignment.End;
        [JsonIgnore] public DashboardPage Page { get; set; }
        [JsonIgnore] public OBD2.PIDS.IPID PIDBasic => ViewModels.LiveDataPIDModel.ForPid(PID_Id).PID;
        [JsonIgnore] public string Name => Label ?? ViewModels.LiveDataPIDModel.ForPid(PID_Id).Name;

        public void UpdateColorValue(object color) { if (ComboSelect) ValueColor = color; else TextColor = color; }

        /// <summary>Rebuilds the page's tiles so they show this control's settings.</summary>
        public void UpdateView() => Page?.BuildViews();

        public void Update() => Page?.Save();

        public DashboardControl Clone(object textColor)
        {
            var c = (DashboardControl)MemberwiseClone();
            if (textColor is Color) c.TextColor = textColor;
            return c;
        }
    }
}
