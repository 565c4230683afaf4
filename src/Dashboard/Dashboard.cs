/*
 * Keeps the dashboard pages in a static list, loaded lazily from the Dashboard setting as JSON,
 * with colours as hex text through ColorConverter. Pages are built from template names, and each
 * tile is pointed back at its page after a load or rebuild. Save writes the pages and the shown
 * page's index back, Reload swaps a rebuilt page into the list, and Step moves the shown page
 * round the list, wrapping at both ends. Changes to the display go through the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaZo.Dashboard.DashboardPages;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    /// <summary>The dashboard's pages (ViewList), the one shown (CurrentView), kept in the Dashboard setting.</summary>
    public static partial class Dashboard
    {
        /// <summary>
        /// The saved shape of a page: its name, template and tiles.
        /// </summary>
        class SavedPage { public string Name, TemplateName; public List<DashboardControl> Controls; }

        static List<DashboardPage> viewList;

        /// <summary>
        /// The first read of either property loads the pages from the setting.
        /// </summary>
        public static List<DashboardPage> ViewList { get { if (viewList == null) Load(); return viewList; } }
        static DashboardPage current;
        /// <summary>
        /// Setting does not load, so a value assigned before the first load is overwritten when
        /// Load runs.
        /// </summary>
        public static DashboardPage CurrentView { get { if (viewList == null) Load(); return current; } set => current = value; }
        public static DashboardPage CurrentDashboard => CurrentView;

        public static DashboardPage CreatePage(string template, string name)
        {
            // An unknown or null template name gives a plain DashboardPage.
            DashboardPage page = template switch
            {
                "Dash_just1" => new Dash_just1(),
                "Dash_just2" => new Dash_just2(),
                "DashAbsLayout7_1" => new DashAbsLayout7_1(),
                _ => new DashboardPage()
            };
            page.Name = name;
            page.TemplateName = template;
            return page;
        }

        /// <summary>Reads the saved pages; a first start has one empty page.</summary>
        static void Load()
        {
            var json = Session.Settings.Dashboard;
            var saved = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<List<SavedPage>>(json, ColorConverter.Settings);
            viewList = new List<DashboardPage>();
            // With nothing saved, there is one page named View0 with no template.
            foreach (var s in saved ?? new List<SavedPage> { new SavedPage { Name = "View0" } })
            {
                var page = CreatePage(s.TemplateName, s.Name);
                page.Controls = s.Controls ?? new List<DashboardControl>();
                // Page is not serialized, so the tiles must be linked to their page after reading.
                page.Controls.ForEach(c => c.Page = page);
                viewList.Add(page);
            }
            // The saved index is clamped into the list: with 3 pages, a saved 5 shows page 2 and a
            // negative value shows page 0.
            current = viewList[Math.Min(Math.Max(Session.Settings.DashboardLastPage, 0), viewList.Count - 1)];
        }

        public static void Save()
        {
            var pages = ViewList.Select(p => new SavedPage { Name = p.Name, TemplateName = p.TemplateName, Controls = p.Controls }).ToList();
            Session.Settings.Dashboard = JsonConvert.SerializeObject(pages, ColorConverter.Settings);
            // A current page that is not in the list saves index 0.
            Session.Settings.DashboardLastPage = Math.Max(ViewList.IndexOf(CurrentView), 0);
        }

        /// <summary>Rebuilds a page whose template changed, in its place in the list.</summary>
        public static void Reload(DashboardPage page)
        {
            int i = ViewList.IndexOf(page);
            var fresh = CreatePage(page.TemplateName, page.Name);
            // The new page takes the old tile list, and each tile is re-pointed to it.
            fresh.Controls = page.Controls;
            fresh.Controls.ForEach(c => c.Page = fresh);
            // A page not in the list is appended and shown.
            if (i >= 0) ViewList[i] = fresh; else ViewList.Add(fresh);
            if (CurrentView == page || i < 0) CurrentView = fresh;
            Save();
            DashboardXamlPage.Instance?.ShowCurrentView();
        }

        /// <summary>Shows the current page: its tiles are built and their PIDs polled.</summary>
        public static void ConfigurateDashboard(bool editMode)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CurrentView.EditMode = editMode;
                DashboardXamlPage.Instance?.ShowCurrentView();
            });
        }

        /// <summary>
        /// Runs the updater on the main thread; a null updater does nothing.
        /// </summary>
        public static void UpdateDashboard(Action updater) => Device.BeginInvokeOnMainThread(() => updater?.Invoke());

        public static DashboardPage PreviousView(bool editMode) => Step(-1, editMode);
        public static DashboardPage NextView(bool editMode) => Step(1, editMode);

        static DashboardPage Step(int by, bool editMode)
        {
            int i = ViewList.IndexOf(CurrentView) + by;
            // Adding Count before the modulo wraps backwards: with 3 pages, stepping -1 from page
            // 0 gives (−1+3)%3 = 2.
            CurrentView = ViewList[(i + ViewList.Count) % ViewList.Count];
            ConfigurateDashboard(editMode);
            return CurrentView;
        }

        /// <summary>A tile for the PID chosen last in the item adder, if any.</summary>
        public static DashboardControl AddSelectedPids() => SelectedPid < 0 ? null : new DashboardControl { PID_Id = SelectedPid };

        /// <summary>
        /// -1 means no PID has been chosen.
        /// </summary>
        public static int SelectedPid = -1;
    }

    /// <summary>Saves colours as their hex text.</summary>
    public class ColorConverter : JsonConverter<Color>
    {
        /// <summary>
        /// One shared settings instance, used by both Load and Save.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { Converters = { new ColorConverter() } };
        /// <summary>
        /// An empty or non-string value reads as the default colour, which WriteJson writes as
        /// empty text, so unset colours round-trip.
        /// </summary>
        public override Color ReadJson(JsonReader reader, Type t, Color existing, bool has, JsonSerializer s) => reader.Value is string h && h != "" ? Color.FromHex(h) : default;
        public override void WriteJson(JsonWriter writer, Color value, JsonSerializer s) => writer.WriteValue(value == default ? "" : value.ToHex());
    }
}
