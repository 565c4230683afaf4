/*
 * Builds a dashboard tile's view tree, fills it from a saved runtime object and a live PID model,
 * and shows inside it a gauge view chosen by the display type. Create copies the saved settings
 * onto the tile, subscribes to the model's PropertyChanged and calls ShowGaugeView last.
 * OnModelValue only raises the newValue flag, and Refresh clears it to update the labels, the
 * running min/max/average and a bounded history. Refresh then raises change notifications for the
 * properties the gauge views bind to. Init assigns every label and button field, so it must run
 * before Create or Refresh touch them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaZo.Dashboard.DashboardGauges;
using CaltaZo.Dashboard.Opts;
using CaltaZo.Services;
using CaltaZo.ViewModels;
using Syncfusion.SfGauge.XForms;
using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    /// <summary>The tile's own views and state, its live value and the gauge view it shows.</summary>
    public partial class DashboardItem
    {
        /// <summary>
        /// Starts as a blank object, but Create replaces it with the saved one, so settings are
        /// read from and written to the caller's instance.
        /// </summary>
        DashboardItemRuntimeObject mDashboardItemRuntimeObject = new DashboardItemRuntimeObject();
        readonly Services.MovementService.MovementState mMovementState;
        LiveDataPIDModel mModel;
        Color ValueNormalColor = Color.White, ValueColor = Color.White;
        readonly TapGestureRecognizer TapSingleGestureRecognizer = new TapGestureRecognizer(), TapGestureRecognizer = new TapGestureRecognizer(),
            TapDoubleGestureRecognizer = new TapGestureRecognizer { NumberOfTapsRequired = 2 };
        /// <summary>
        /// Assigned inside Init through the L and B helpers; they are null until Init has run.
        /// </summary>
        Label TitleLabel, ValueLabelFull, ValueLabelSmall, UnitsLabel, lblMin, lblMax, lblAvg;
        StackLayout MinMaxContainer, AverageContainer;
        Grid TapAndMoveHintLayout;
        Button btnUp, btnDown, btnDelete, btnSettings, btnSizeW, btnSizeH, btnOkOverlay;
        readonly GaugeLine RedLine = new GaugeLine(), BlueLine = new GaugeLine();
        readonly ContentView GaugeHost = new ContentView();
        /// <summary>
        /// Running total and count for the average; every parsed value since the tile was built is
        /// included.
        /// </summary>
        double sum; int count;

        public bool EditDone { get; set; }
        public bool EditEnabled { get; set; }
        public bool IsSelected { get; set; }
        public bool IsParsed { get; set; }
        public bool Visible { get => IsVisible; set => IsVisible = value; }
        public Services.MovementService.MovementState MovementState => mMovementState;
        public DashboardItemRuntimeObject RuntimeObject => mDashboardItemRuntimeObject;
        public double StrokeThickness { get => BorderWidth; set => BorderWidth = value; }
        public Color Stroke { get => BorderColor; set => BorderColor = value; }

        // What the gauge views bind to and read.
        public string Title => TitleLabel.Text;
        /// <summary>
        /// Refresh sets this to the last value that parsed as a number, so a value that cannot be
        /// parsed leaves the previous number here.
        /// </summary>
        public double Value => mMovementState.LinearValue;
        public string ValueText => ValueLabelFull.Text;
        /// <summary>
        /// Fraction of the configured range: with Minimum 0, Maximum 100 and Value 25 it gives
        /// 0.25. It is not clamped, so 150 gives 1.5, and a range where Maximum is not above
        /// Minimum gives 0 instead of dividing by zero or a negative span.
        /// </summary>
        public double Progress => FuelLevelMax > FuelLevelMin ? (Value - FuelLevelMin) / (FuelLevelMax - FuelLevelMin) : 0;
        /// <summary>
        /// Reads the background colour of the full-size value label.
        /// </summary>
        public Color IndicatorColor => ValueLabelFull.BackgroundColor;
        public double FuelLevelMin => mDashboardItemRuntimeObject.Minimum;
        public double FuelLevelMax => mDashboardItemRuntimeObject.Maximum;
        public int LineWidth => mDashboardItemRuntimeObject.ChartLineWidth;
        public double FontSizeLegend => mDashboardItemRuntimeObject.MinMaxAvgFontSize;
        public double LegendFontSize => mDashboardItemRuntimeObject.UnitsFontSize;
        public Color GraphBackGroundColor => BackgroundColor;
        public DashboardPid AssignedPID { get; private set; } = new DashboardPid();
        public ObservableCollection<MultiChartModel> History { get; } = new ObservableCollection<MultiChartModel>();
        /// <summary>
        /// The same collection as History, under a second name for the multi-chart view's binding.
        /// </summary>
        public ObservableCollection<MultiChartModel> MultiHistory => History;

        void Init()
        {
            // Creates the label, stores it in the out field and returns it, so each field is
            // assigned inside the collection initializer that places it.
            View L(out Label l, double size) { l = new Label { FontSize = size, HorizontalTextAlignment = TextAlignment.Center }; return l; }
            // Buttons start hidden and get their click handler at creation.
            Button B(out Button b, string text, EventHandler h) { b = new Button { Text = text, IsVisible = false }; b.Clicked += h; return b; }
            // Starts with a zero height request, so the min/max row takes no space until something
            // changes it.
            MinMaxContainer = new StackLayout { Orientation = StackOrientation.Horizontal, HeightRequest = 0, Children = { L(out lblMin, 10), L(out lblMax, 10) } };
            AverageContainer = new StackLayout { IsVisible = false, Children = { L(out lblAvg, 10) } };
            TapAndMoveHintLayout = new Grid { IsVisible = false };
            TapAndMoveHintLayout.Children.Add(new StackLayout
            {
                Children = { B(out btnUp, "Up", BtnUp_Clicked), B(out btnDown, "Down", BtnDown_Clicked), B(out btnDelete, "Delete", BtnDel_Clicked),
                    B(out btnSettings, "OK", BtnSet_Clicked), B(out btnSizeW, "Width", BtnSizeW_Clicked), B(out btnSizeH, "Height", BtnSizeH_Clicked) }
            });
            var grid = new Grid();
            grid.Children.Add(new StackLayout
            {
                Children = { L(out TitleLabel, 15), GaugeHost, L(out ValueLabelFull, 30), L(out ValueLabelSmall, 30), L(out UnitsLabel, 18), MinMaxContainer, AverageContainer,
                    B(out btnOkOverlay, "OK", (s, e) => HideBtnOkOverlay()) }
            });
            ValueLabelSmall.IsVisible = false;
            grid.Children.Add(TapAndMoveHintLayout);
            Content = grid;
            GestureRecognizers.Add(TapSingleGestureRecognizer);
            // The double tap (item selector) sits on the title, so a single tap on the tile still selects it.
            TitleLabel.GestureRecognizers.Add(TapDoubleGestureRecognizer);
            // Placeholder text shown until the first value arrives.
            ValueLabelFull.Text = "...";
        }

        /// <summary>Builds a tile from saved data (or the defaults of its kind when new).</summary>
        public static DashboardItem Create(DashboardItemRuntimeObject saved, LiveDataPIDModel model)
        {
            var item = new DashboardItem();
            // A new tile takes the theme into its data; a saved one keeps its own colours.
            bool fresh = saved.TitleFontSize == 0;
            // For a new tile the saved object is attached before ApplyThemeToItem, so anything the
            // theme writes to the runtime object lands in the saved data. A saved tile is themed
            // while still holding its own blank object, which leaves the saved data as it was.
            if (fresh) item.mDashboardItemRuntimeObject = saved;
            ApplyThemeToItem(item);
            item.mDashboardItemRuntimeObject = saved;
            var o = saved;
            // A saved tile gets its own title, units and value colours back after the theme set
            // them.
            if (!fresh) { item.TitleTextColor = o.TitleTextColor; item.UnitsTextColor = o.UnitsTextColor; item.ValueNormalTextColor = o.ValueNormalTextColor; }
            item.DesiredWidth = o.DesiredWidth; item.DesiredHeight = o.DesiredHeight;
            item.ShowMinMax = o.ShowMinMax; item.ShowAvg = o.ShowAvg;
            item.GaugeShowRedLine = o.GaugeShowRedLine; item.GaugeRedLineStart = o.GaugeRedLineStart; item.GaugeRedLineFinish = o.GaugeRedLineFinish;
            // An unset (default) colour leaves the colour already on the tile.
            if (o.ValueTextColor != default) item.ValueTextColor = o.ValueTextColor;
            if (o.FrameColor != default) item.FrameColor = o.FrameColor;
            item.PID_Id = o.PID_Id;
            if (o.OverrideName && !string.IsNullOrEmpty(o.CustomName)) item.TitleLabel.Text = o.CustomName;
            item.AssignedPID = new DashboardPid(model);
            item.UnitsLabel.Text = item.AssignedPID.Units;
            if (model != null)
            {
                if (!o.OverrideName) item.TitleLabel.Text = model.Name;
                item.Model = model;
                model.PropertyChanged += item.OnModelValue;
                // Forces the next Refresh to show the model's current value without waiting for a
                // PropertyChanged event.
                item.newValue = true;
                item.Refresh();
            }
            item.ShowGaugeView();
            return item;
        }

        /// <summary>Puts the gauge view of the tile's display type inside it, bound to the tile.</summary>
        public void ShowGaugeView()
        {
            View v;
            switch (mDashboardItemRuntimeObject.ChartItemType)
            {
                case ChartItemTypes.GaugeVar2: v = new GaugeItemVar2(); break;
                case ChartItemTypes.GaugeVar3: v = new GaugeItemVar3(); break;
                // iOS gets its own linear progress view; every other platform gets the shared one.
                case ChartItemTypes.LinearProgress: v = Device.RuntimePlatform == Device.iOS ? new LinearProgressItemiOS() : (View)new LinearProgressItem(); break;
                case ChartItemTypes.CircularProgress: v = new CircularProgressItem(); break;
                case ChartItemTypes.Indicator: v = new IndicatorItem(); break;
                case ChartItemTypes.Text: v = new SimpleTextItem(); break;
                case ChartItemTypes.TextHorizontal: v = new TextItemHorizontal(); break;
                // Both chart kinds use ChartItem, which gets the type to tell them apart.
                case ChartItemTypes.PidDashboardChart: case ChartItemTypes.HORSEDYNO: v = new ChartItem(mDashboardItemRuntimeObject.ChartItemType); break;
                case ChartItemTypes.MultiChart: v = new MultiChartItem(); break;
                case ChartItemTypes.BarChart: v = new MultiPidBarChart(); break;
                case ChartItemTypes.Action: v = new ActionItem(); break;
                // Gauge, and any value not listed above, gets the standard gauge.
                default: v = new GaugeItem(); break;
            }
            // The gauge view binds to this tile's properties such as Title, Value, Progress and
            // History.
            v.BindingContext = this;
            GaugeHost.Content = v;
            // The gauge views show the value themselves; the plain value label stays for text-only tiles.
            ValueLabelFull.IsVisible = false;
            RedLine.IsVisible = mDashboardItemRuntimeObject.GaugeShowRedLine;
        }

        bool newValue;

        /// <summary>A new value of the model; the tile shows it at the dashboard's next refresh.</summary>
        void OnModelValue(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other property changes on the model are ignored.
            if (e.PropertyName == nameof(LiveDataPIDModel.PIDValue)) newValue = true;
        }

        /// <summary>Shows the model's last value: the tile's value, its min/max/average and its chart history.</summary>
        public void Refresh()
        {
            // Returns when nothing changed since the last call or no model is attached, so
            // repeated calls cost nothing.
            if (!newValue || mModel == null) return;
            newValue = false;
            ValueLabelFull.Text = mModel.PIDValue;
            // The parse uses the invariant culture without thousands separators, so "12.5" becomes
            // 12.5, but "12,5" fails. In that case only the text label changes, and the
            // statistics, the history and the indicator colour keep their old values.
            if (double.TryParse(mModel.PIDValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var v))
            {
                mMovementState.LinearValue = v;
                if (mMovementState.SaveMinMax)
                {
                    mMovementState.CurrentMin = Math.Min(mMovementState.CurrentMin, v);
                    mMovementState.CurrentMax = Math.Max(mMovementState.CurrentMax, v);
                    lblMin.Text = mMovementState.CurrentMin.ToString();
                    lblMax.Text = mMovementState.CurrentMax.ToString();
                }
                sum += v; count++;
                // The mean is rounded to two decimals: the values 10, 20 and 25 give 55 / 3 =
                // 18.33.
                lblAvg.Text = Math.Round(sum / count, 2).ToString();
                History.Add(new MultiChartModel { Time = DateTime.Now, RecordedValue = v });
                while (History.Count > Math.Max(10, mDashboardItemRuntimeObject.LiveDataShowTime)) History.RemoveAt(0);
                UpdateIndicatorBackgroundColor();
            }
            // Raised even when the parse failed, so bindings to ValueText still pick up the new
            // text.
            OnPropertyChanged(nameof(Value)); OnPropertyChanged(nameof(ValueText)); OnPropertyChanged(nameof(Progress)); OnPropertyChanged(nameof(IndicatorColor));
        }

        public void Deselect() => ResetSelectedState();

        void ResetSelectedState()
        {
            IsSelected = false;
            EditDone = false;
            // Hides the overlay with the edit buttons.
            TapAndMoveHintLayout.IsVisible = false;
        }

        /// <summary>The value text comes back after editing: the labels show the last value again.</summary>
        void StartInputTextTimer() => ValueLabelFull.Text = mModel?.PIDValue ?? ValueLabelFull.Text;

        /// <summary>Position of a view on its page: its own position plus its parents'.</summary>
        static Point GetAbsolutePoint(View view)
        {
            double x = 0, y = 0;
            // Adds the offsets of the view and each VisualElement ancestor; the loop stops at a
            // null parent or the first parent that is not a VisualElement.
            for (Element e = view; e is VisualElement ve; e = e.Parent) { x += ve.X; y += ve.Y; }
            return new Point(x, y);
        }

        /// <summary>A finished move: the tile takes its new place on its layout and keeps it.</summary>
        void MMovementState_MoveFinished(object sender, EventArgs e)
        {
            PositionY = mMovementState.Y;
            PositionX = mMovementState.X;
            // The tile is placed at the moved position and keeps its requested width and height.
            AbsoluteLayout.SetLayoutBounds(this, new Rectangle(mMovementState.X, mMovementState.Y, WidthRequest, HeightRequest));
        }

        /// <summary>A marked stretch of a gauge's scale (red or blue line) that can be hidden.</summary>
        public class GaugeLine : Syncfusion.SfGauge.XForms.Range { public bool IsVisible { get; set; } }

        /// <summary>
        /// Index i is a page position in Dashboard.ViewList; past the last page it returns
        /// DashAbsoluteLayout.None. AbsPage1 to AbsPage10 map to indices 0 to 9.
        /// </summary>
        static DashAbsoluteLayout Abs(int i) => i < Dashboard.ViewList.Count ? Dashboard.ViewList[i].AbsLayout : DashAbsoluteLayout.None;
        static DashAbsoluteLayout AbsPage1 => Abs(0);
        static DashAbsoluteLayout AbsPage2 => Abs(1);
        static DashAbsoluteLayout AbsPage3 => Abs(2);
        static DashAbsoluteLayout AbsPage4 => Abs(3);
        static DashAbsoluteLayout AbsPage5 => Abs(4);
        static DashAbsoluteLayout AbsPage6 => Abs(5);
        static DashAbsoluteLayout AbsPage7 => Abs(6);
        static DashAbsoluteLayout AbsPage8 => Abs(7);
        static DashAbsoluteLayout AbsPage9 => Abs(8);
        static DashAbsoluteLayout AbsPage10 => Abs(9);
    }
}
