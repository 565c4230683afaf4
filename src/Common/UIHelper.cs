using Xamarin.Forms;

namespace CaltaZo.Common
{
    public static partial class UIHelper
    {
        /// <summary>The title bar content of a page: its title as a label.</summary>
        public static View GeneratePageTitle(string title) => new Label { Text = title };
    }
}
