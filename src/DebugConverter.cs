/*
 * Value converter that XAML can create through its public parameterless constructor.
 */
using Xamarin.Forms;
using Xamarin.Essentials;

namespace CaltaZo
{
    public partial class DebugConverter : IValueConverter
    {        
        public DebugConverter()
        {
        }
    }
}
