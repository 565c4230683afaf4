/*
 * Holds the page's SelectedFF and its DTC item, created empty with the page.
 */
using CaltaZo.DTC;

namespace CaltaZo
{
    public partial class FreezeFramePage
    {
        int SelectedFF;
        readonly DTCItemV2 _dtc = new DTCItemV2();
    }
}
