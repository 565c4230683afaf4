/*
 * A dashboard page whose constructor creates a toolbar of buttons and puts them straight on the
 * page's absolute layout. Each button hands its action to the page or to the static Dashboard:
 * rebuild, save, switch edit mode, move to the next page, or restore min/max display.
 */
using System.Linq;
using Xamarin.Forms;

namespace CaltaZo.Dashboard.DashboardPages
{
    /// <summary>A free-placement page with its own toolbar: reload, save, edit mode, reset of min/max, page selector and sizers.</summary>
    public partial class DashAbsLayout8_1 : DashboardPage
    {
        protected readonly Button BtnReload = new Button { Text = "Reload" }, BtnUpH = new Button { Text = "Up" }, BtnSave = new Button { Text = "Save" },
            BtnMode = new Button { Text = "Mode" }, BtnReset = new Button { Text = "Reset" }, btnOkOverlay = new Button { Text = "OK" },
            BtnSelector = new Button { Text = "Pages" }, BtnLongTap = new Button { Text = "Edit" }, BtnSizeW = new Button { Text = "Width" }, BtnSizeH = new Button { Text = "Height" };
        protected readonly StackLayout MinMaxContainer = new StackLayout { Orientation = StackOrientation.Horizontal };
        /// <summary>
        /// Gives page-local code the same name for this page's own layout.
        /// </summary>
        protected DashAbsoluteLayout AbsPage1 => AbsLayout;
        protected bool EnableScalingItems => EditMode;

        public DashAbsLayout8_1()
        {
            BtnReload.Clicked += (s, e) => BuildViews();
            BtnSave.Clicked += (s, e) => Save();
            // Toggles edit mode, while BtnLongTap always turns it on and the overlay OK button
            // always turns it off.
            BtnMode.Clicked += (s, e) => Dashboard.ConfigurateDashboard(!EditMode);
            BtnLongTap.Clicked += (s, e) => Dashboard.ConfigurateDashboard(true);
            btnOkOverlay.Clicked += (s, e) => Dashboard.ConfigurateDashboard(false);
            // Passes the current edit mode along to the next page.
            BtnSelector.Clicked += (s, e) => Dashboard.NextView(EditMode);
            // Sets each tile's ShowMinMax back to the value in its saved runtime object.
            BtnReset.Clicked += (s, e) => { foreach (var i in ItemViews.OfType<DashboardItem>()) i.ShowMinMax = i.RuntimeObject.ShowMinMax; };
            // These are added in the constructor, before any tiles; Rotate and BuildViews only
            // move the tile views, so the buttons stay on AbsLayout.
            foreach (var b in new View[] { BtnReload, BtnUpH, BtnSave, BtnMode, BtnReset, MinMaxContainer, btnOkOverlay, BtnSelector, BtnLongTap, BtnSizeW, BtnSizeH })
                AbsLayout.Children.Add(b);
        }
    }
}
