/*
 * Dashboard page layout that places only the first item view, spanning four rows, in both
 * orientations. Each rotate method resets the grid's column and row definitions, calls a base
 * helper with a count of 4 and adds ItemViews[0] at column 0, row 0; with no item views nothing is
 * placed.
 */
namespace CaltaZo.Dashboard.DashboardPages
{
    public class Dash_just1 : DashboardPage
    {
        public Dash_just1() : base()
        {
        }

        /// <summary>
        /// Leaves no column definitions and one star row before the helper runs, then invalidates
        /// measure so the grid lays out again.
        /// </summary>
        protected override void RotateVertical()
        {
            Layout.ColumnDefinitions.Clear();

            Layout.RowDefinitions.Clear();
            Layout.RowDefinitions.Add(new Xamarin.Forms.RowDefinition { Height = new Xamarin.Forms.GridLength(100, Xamarin.Forms.GridUnitType.Star) });

            ClearLayoutStructureToOneRowRows(4);

            if (ItemViews.Count > 0)
            {
                Layout.Children.Add(ItemViews[0], 0, 0); // Col1 Row1
                Layout.SetRowSpan(ItemViews[0], 4);
            }


            Layout.InvalidateMeasure();
        }

        protected override void RotateHorizontal()
        {
            // One star column and no row definitions are left before the column helper runs.
            Layout.ColumnDefinitions.Clear();
            Layout.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition { Width = new Xamarin.Forms.GridLength(100, Xamarin.Forms.GridUnitType.Star) });

            Layout.RowDefinitions.Clear();

            ClearLayoutStructureToOneColumnRows(4);

            if (ItemViews.Count > 0)
            {
                Layout.Children.Add(ItemViews[0], 0, 0); // Col1 Row1
                Layout.SetRowSpan(ItemViews[0], 4);
            }
        }
    }
}
