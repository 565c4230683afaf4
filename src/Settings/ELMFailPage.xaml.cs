/*
 * Code-behind whose constructor only builds the page from its compiled XAML; all visible content
 * comes from the markup.
 */
using CaltaZo.OBD2;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ELMFailPage : ContentPage
    {
        public ELMFailPage()
        {
            InitializeComponent();
        }

        private static void LogStateChange(ELMState state, HashSet<string> messages)
        {

        }
    }
}
