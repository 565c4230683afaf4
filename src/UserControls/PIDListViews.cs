/*
 * Two grids lay out the custom PID list: a header of column titles and one row per PID. Both grids
 * use four equal columns: name, short name, formula and units. That shared layout keeps the header
 * and every row lined up. Tapping a row hands its PID to the enclosing list page.
 */
using Xamarin.Forms;

namespace CaltaZo.UserControls
{
    /// <summary>The header line of the custom PID list: the columns each row shows.</summary>
    public partial class ListHeaderView : Grid
    {
        public ListHeaderView()
        {
            // A ColumnDefinition with no width is one star, so the four columns share the width
            // equally; the rows must keep this same set.
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            Children.Add(new Label { Text = Util.LocalizeString("CustomPidEditor_tbName_Text") }, 0, 0);
            Children.Add(new Label { Text = Util.LocalizeString("CustomPidEditor_tbShortName_Text") }, 1, 0);
            Children.Add(new Label { Text = Util.LocalizeString("CustomPidEditor_tbFormula_Text") }, 2, 0);
            // The fourth column holds each row's units text.
            Children.Add(new Label { Text = "#" }, 3, 0);
        }
    }

    /// <summary>One custom PID in the list; tapping it opens its details on the list page.</summary>
    public partial class PIDListCustomView : Grid
    {
        public PIDInfo PID { get; }

        public PIDListCustomView(PIDInfo pid)
        {
            PID = pid;
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            Children.Add(new Label { Text = pid.OriginalName }, 0, 0);
            Children.Add(new Label { Text = pid.ShortName }, 1, 0);
            Children.Add(new Label { Text = pid.FormulaInit }, 2, 0);
            Children.Add(new Label { Text = pid.UnitsStringInit }, 3, 0);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                // Climbs the parent chain to the list page that holds this row. If the row is not
                // inside a CustomPIDsListPage, the walk ends at null and the tap does nothing.
                Element page = this;
                while (page != null && !(page is CustomPIDsListPage)) page = page.Parent;
                (page as CustomPIDsListPage)?.RowTapped(pid);
            };
            GestureRecognizers.Add(tap);
        }
    }
}
