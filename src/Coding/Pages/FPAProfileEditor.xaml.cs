/*
 * Page built from an FPAProfile; its constructor loads the XAML-defined layout through
 * InitializeComponent.
 */
using CaltaZo.Coding.DB.MQB;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FPAProfileEditor : ContentPage
    {
        public FPAProfileEditor(FPAProfile profile)
        {
            InitializeComponent();
        }
    }
}
