using Xamarin.Forms;

namespace CaltaZo
{
    public partial class CustomPIDsListPage : IPage
    {
        /// <summary>A row of the list was tapped: the page handles it as a tapped list item.</summary>
        internal void RowTapped(PIDInfo pid) => listView_ItemTapped(listView, new ItemTappedEventArgs(null, pid, 0));
    }
}
