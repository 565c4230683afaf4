namespace CaltaZo.Dashboard.DashboardPages
{
    /// <summary>
    /// Two-item page: in both orientations ItemViews[0] takes the upper two of the four rows and
    /// ItemViews[1] the lower two.
    /// </summary>
    public class Dash_just2 : DashboardPage
    {
        public Dash_just2() : base()
        {
        }

        protected override void RotateVertical()
        {
            Layout.ColumnDefinitions.Clear();

            Layout.RowDefinitions.Clear();
            Layout.RowDefinitions.Add(new Xamarin.Forms.RowDefinition { Height = new Xamarin.Forms.GridLength(100, Xamarin.Forms.GridUnitType.Star) });

            ClearLayoutStructureToOneRowRows(4);

            if (ItemViews.Count > 0)
            {
                Layout.Children.Add(ItemViews[0], 0, 0); // Col1 Row1
                // The two spans of 2 must add up to the count passed to ClearLayoutStructureToOneRowRows.
                Layout.SetRowSpan(ItemViews[0], 2);
            }
            if (ItemViews.Count > 1)
            {
                Layout.Children.Add(ItemViews[1], 0, 2); // Col1 Row3
                Layout.SetRowSpan(ItemViews[1], 2);
            }
       
            Layout.InvalidateMeasure();
        }

        protected override void RotateHorizontal()
        {
            Layout.ColumnDefinitions.Clear();
            Layout.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition { Width = new Xamarin.Forms.GridLength(100, Xamarin.Forms.GridUnitType.Star) });

            Layout.RowDefinitions.Clear();

            // The landscape path adds one star column before the rows. Only the portrait path
            // calls InvalidateMeasure.
            ClearLayoutStructureToOneColumnRows(4);

            if (ItemViews.Count > 0)
            {
                Layout.Children.Add(ItemViews[0], 0, 0); // Col1 Row1
                Layout.SetRowSpan(ItemViews[0], 2);
            }
            if (ItemViews.Count > 1)
            {
                Layout.Children.Add(ItemViews[1], 0, 2); // Col1 Row3
                Layout.SetRowSpan(ItemViews[1], 2);
            }
        }
    }
}
