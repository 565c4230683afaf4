/*
 * Handles two popups for one dashboard tile (a DashboardItem). The first asks through an action
 * sheet for the tile's chart item type or a colour change. The second prompts for a number as the
 * tile's width or height. Each popup applies the answer to the item, refreshes its view or its
 * parent layout, and then saves the dashboard.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CaltaZo.Dashboard;
using Xamarin.Forms;

namespace CaltaZo.Services.Views
{
    /// <summary>Asks how a tile shows its value and shows it that way.</summary>
    public partial class ItemSelectorPopup
    {
        public bool IsFullScreen { get; set; }
        public Point Point { get; private set; }

        public async void ShowPopupOnPoint(Point point, DashboardItem item)
        {
            Point = point;
            var kinds = Enum.GetNames(typeof(ChartItemTypes));
            // The sheet lists every ChartItemTypes name plus "Color". It returns the text that was
            // tapped, or "Cancel" or null when dismissed.
            var answer = await Application.Current.MainPage.DisplayActionSheet("ChartItemType", "Cancel", null, kinds.Append("Color").ToArray());
            if (answer == "Color" && item.RuntimeObject is DashboardControl control)
            {
                // The value colour is picked on the colour selector; the page shows and keeps it once the selector closes.
                var page = new ColorSelectorPage(nameof(DashboardControl.ValueColor), control);
                // The handler is attached before the push, so closing the selector rebuilds the
                // page's views and saves the dashboard.
                page.Disappearing += (s, e) => { control.Page?.BuildViews(); Dashboard.Dashboard.Save(); };
                await Application.Current.MainPage.Navigation.PushModalAsync(page);
                return;
            }
            // Cancel, a dismissal (null), or "Color" on an item whose RuntimeObject is not a
            // DashboardControl all end here with nothing changed.
            if (!kinds.Contains(answer)) return;
            item.ChartItemType = (ChartItemTypes)Enum.Parse(typeof(ChartItemTypes), answer);
            item.ShowGaugeView();
            Dashboard.Dashboard.Save();
        }
    }

    /// <summary>Asks for a tile's new width or height and gives it that size.</summary>
    public partial class ItemSizerPopup
    {
        readonly DashboardItem item;
        readonly bool width;
        public bool IsFullScreen { get; set; }

        public ItemSizerPopup(DashboardItem item, bool width) { this.item = item; this.width = width; }

        public async Task ShowPopupOnPoint(Point point, DashboardItem dashboardItem)
        {
            var o = item.RuntimeObject;
            // The prompt starts with the runtime object's current desired size, but the numeric
            // keyboard does not force a parseable answer.
            var answer = await Application.Current.MainPage.DisplayPromptAsync(width ? "Width" : "Height", null, initialValue: (width ? o.DesiredWidth : o.DesiredHeight).ToString(), keyboard: Keyboard.Numeric);
            // Cancel returns null, which fails to parse, so the tile keeps its size.
            if (!double.TryParse(answer, out var size)) return;
            // For example, 120 on a width popup sets item.DesiredWidth to 120; a
            // DashAbsoluteLayout parent then recomputes its positions.
            if (width) item.DesiredWidth = size; else item.DesiredHeight = size;
            (item.Parent as DashAbsoluteLayout)?.ReloadPositions();
            Dashboard.Dashboard.Save();
        }
    }
}
