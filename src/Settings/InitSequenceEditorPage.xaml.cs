/*
 * Code-behind whose constructor only loads the compiled XAML layout for this editor page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InitSequenceEditorPage : ContentPage
    {
        public InitSequenceEditorPage()
        {
            InitializeComponent();
        }
    }
}
