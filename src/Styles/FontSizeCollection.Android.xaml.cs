/*
 * An Android-specific font size view that only loads its XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FontSizeCollection_Android : ContentView
    {
        public FontSizeCollection_Android()
        {
            InitializeComponent();
        }
    }
}
