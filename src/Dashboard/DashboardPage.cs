using System;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.ViewModels;
using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    /// <summary>
    /// One page of the dashboard: its tiles (Controls, which it saves) and the views built from them,
    /// laid out freely on AbsLayout or, in the template pages, on the Layout grid.
    /// </summary>
    public partial class DashboardPage : ContentView
    {
        public string Name { get; set; }
        public string TemplateName { get; set; }
        public List<DashboardControl> Controls { get; set; } = new List<DashboardControl>();
        public DashAbsoluteLayout AbsLayout { get; } = new DashAbsoluteLayout();
        public DashboardGrid Layout { get; } = new DashboardGrid();
        public List<View> ItemViews { get; } = new List<View>();
        public bool EditMode { get; set; }
        public bool IsDashboardItemAdderPageShown { get; set; }

        public DashboardPage() { Content = Layout; }

        /// <summary>Builds a tile for each control, fed by a live model of its PID, and lays them out.</summary>
        public void BuildViews()
        {
            foreach (var v in ItemViews) (v.Parent as Layout<View>)?.Children.Remove(v);
            ItemViews.Clear();
            foreach (var c in Controls ?? new List<DashboardControl>())
                ItemViews.Add(DashboardItem.Create(c, c.PID_Id >= 0 ? LiveDataPIDModel.ForPid(c.PID_Id) : null));
            Rotate();
            // The shown page's tiles start polling their PIDs.
            if (this == Dashboard.CurrentView && DashboardXamlPage.Instance != null)
                foreach (var item in ItemViews.OfType<DashboardItem>()) item.Start();
        }

        /// <summary>Free placement first (every tile at its saved position), then the page kind's own layout.</summary>
        public void Rotate()
        {
            Layout.Children.Clear();
            Layout.RowDefinitions.Clear();
            Layout.ColumnDefinitions.Clear();
            Layout.Children.Add(AbsLayout);
            foreach (var v in ItemViews)
            {
                if (v.Parent == AbsLayout) continue;
                (v.Parent as Layout<View>)?.Children.Remove(v);
                AbsLayout.Children.Add(v);
            }
            AbsLayout.ReloadPositions();
            ShowAddHint();
            if (Width > Height) RotateHorizontal(); else RotateVertical();
        }

        protected virtual void RotateVertical() { }

        protected virtual void RotateHorizontal() { }

        protected void ClearLayoutStructureToOneRowRows(int rows)
        {
            Layout.Children.Clear();
            foreach (var v in ItemViews) AbsLayout.Children.Remove(v);
            Layout.RowDefinitions.Clear();
            for (int i = 0; i < rows; i++) Layout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
        }

        protected void ClearLayoutStructureToOneColumnRows(int rows)
        {
            ClearLayoutStructureToOneRowRows(rows);
            if (Layout.ColumnDefinitions.Count == 0) Layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        }

        bool wide;
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (wide != width > height && Session.Settings.DashboardRearrangeOnRotation) { wide = width > height; Rotate(); }
        }

        public void Save() => Dashboard.Save();

        public void RemoveFromLibrary()
        {
            Dashboard.ViewList.Remove(this);
            if (Dashboard.CurrentView == this && Dashboard.ViewList.Count > 0) Dashboard.CurrentView = Dashboard.ViewList[0];
            Dashboard.Save();
        }

        public void Add(DashboardControl control)
        {
            if (control == null) return;
            AddPIDDashboardControl(control);
            Save();
        }

        public void AddPIDDashboardControl(DashboardControl control)
        {
            (Controls ??= new List<DashboardControl>()).Add(control);
            control.Page = this;
            BuildViews();
        }

        /// <summary>A tile for the PID where the page was touched: the item type selector asks which kind.</summary>
        public void AddDashboardItem(OBD2.PIDS.IPID pid, Point touchPoint)
        {
            pendingPid = pid;
            pendingPoint = touchPoint;
            Dashboard.SelectedPid = pid.Id;
            Application.Current.MainPage.Navigation.PushModalAsync(new Pages.Dashboard.DashboardItemTypeSelector(pid));
        }

        OBD2.PIDS.IPID pendingPid;
        Point pendingPoint;

        public int MaxItemPerPage => 10;
        public bool CanAdd => (Controls?.Count ?? 0) < MaxItemPerPage;
        public int IndexAvailable => Controls?.Count ?? 0;
        public DashboardPage DashboardScreen => this;

        /// <summary>Adds a tile of the chosen kind for the PID chosen in the item adder, with the PID's range.</summary>
        public void AddItem(DashboardControl item)
        {
            var pid = pendingPid ?? LiveDataPIDModel.ForPid(Dashboard.SelectedPid).PID;
            item.PID_Id = pid?.Id ?? Dashboard.SelectedPid;
            if (pid != null && pid.MaxValue > pid.MinValue) { item.Minimum = pid.MinValue; item.Maximum = pid.MaxValue; }
            item.PositionX = pendingPoint.X;
            item.PositionY = pendingPoint.Y;
            Add(item);
        }

        /// <summary>A new, empty page of this page's kind.</summary>
        public DashboardPage InitView() => Dashboard.CreatePage(TemplateName, "View" + Dashboard.ViewList.Count);

        /// <summary>Takes the template's tiles (in the given text colour) and its layout.</summary>
        public void LoadControls(DashboardState template, object color)
        {
            Controls = template.Controls.Select(c => c.Clone(color)).ToList();
            TemplateName = template.TemplateName;
            Dashboard.Reload(this);
        }

        public static List<DashboardState> Templates => DashboardState.All;
    }

    /// <summary>The page grid; sets spans on its children like the Grid statics do.</summary>
    public class DashboardGrid : Grid
    {
        public new void SetRowSpan(BindableObject view, int span) => Grid.SetRowSpan(view, span);
        public new void InvalidateMeasure() => base.InvalidateMeasure();
    }
}

namespace CaltaZo.Dashboard
{
    public partial class DashboardPage
    {
        /// <summary>The car this page reads: the connected reader, or null.</summary>
        public OBD2.OBDDataReader OBDInfo => App.bleCar;
    }
}

namespace CaltaZo.Dashboard
{
    public partial class DashboardPage
    {
        /// <summary>The PIDs of the selected profile and the user's own PIDs.</summary>
        public List<LiveDataPIDModel> AvailablePids
            => (ProfilesV2.Profiles.Current.SelectedProfileV2?.PIDCollection ?? Enumerable.Empty<OBD2.PIDS.IPID>()).Concat(ProfilesV2.Profiles.Current.CustomPIDs)
                .Select(p => LiveDataPIDModel.ForPid(p.Id)).ToList();
    }
}

namespace CaltaZo.Dashboard
{
    public partial class DashboardPage
    {
        Label addHint;

        /// <summary>In edit mode the page offers "+": a tap opens the item adder for a tile at that place.</summary>
        void ShowAddHint()
        {
            if (addHint == null)
            {
                addHint = new Label { Text = "+", FontSize = 30 };
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, e) => OpenItemAdder(new Point(0, 0));
                addHint.GestureRecognizers.Add(tap);
            }
            addHint.IsVisible = EditMode;
            if (addHint.Parent == null) AbsLayout.Children.Add(addHint);
        }

        public void OpenItemAdder(Point touchPoint)
        {
            if (IsDashboardItemAdderPageShown) return;
            IsDashboardItemAdderPageShown = true;
            (Application.Current.MainPage as NavigationPage)?.PushAsync(new Pages.Dashboard.DashboardItemAdderPageV2(this, touchPoint));
        }
    }
}
