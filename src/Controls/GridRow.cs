using Xamarin.Forms;

namespace CaltaZo.Controls
{
    /// <summary>A row of a page that holds one grid (a button bar); View is that grid, for the page to lay out its columns.</summary>
    public class GridRow : ContentView
    {
        public Grid View => Content as Grid;
    }
}
