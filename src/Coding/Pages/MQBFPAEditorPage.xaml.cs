/*
 * Editor page whose layout comes entirely from its XAML. The constructor only builds that markup
 * and adds no logic.
 */
using CaltaZo.OBD2;
using Syncfusion.SfListView.XForms;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MQBFPAEditorPage : ContentPage
    {
        public MQBFPAEditorPage()
        {
            InitializeComponent();
        }
    }
}
