/*
 * Data template selector that stores two data templates in private fields. The templates are
 * supplied through write-only properties, typically from XAML, and the selector chooses between
 * them.
 */
using CaltaZo.Pages.Dashboard;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class LiveDataListDataTemplateSelector : DataTemplateSelector
    {
        private DataTemplate mobileTemplate;
        private DataTemplate tabletTemplate;

        public LiveDataListDataTemplateSelector()
        {
        }

        public DataTemplate MobileTemplate
        {
            set { mobileTemplate = value; }
        }

        public DataTemplate TabletTemplate
        {
            set { tabletTemplate = value; }
        }
    }
}
