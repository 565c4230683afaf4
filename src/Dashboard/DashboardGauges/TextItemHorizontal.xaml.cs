/*
 * Horizontal text gauge that builds its layout from XAML and subscribes a handler to its
 * binding-context changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Dashboard.DashboardGauges
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemHorizontal : ContentView
    {
        public TextItemHorizontal()
        {
            InitializeComponent();

            
            BindingContextChanged += (s, e) =>
            {
              
            };

        }
    }
}
