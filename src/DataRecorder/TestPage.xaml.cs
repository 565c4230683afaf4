/*
 * Empty content page whose only code loads its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.DataRecorder
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestPage : ContentPage
    {

        public TestPage()
        {
            InitializeComponent();
        }
    }
}
