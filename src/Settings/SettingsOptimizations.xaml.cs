/*
 * Shows a XAML-defined page whose constructor only loads its component tree.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    public partial class SettingsOptimizations : ContentPage
    {
        public SettingsOptimizations()
        {
            InitializeComponent();
        }
    }
}
