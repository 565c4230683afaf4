/*
 * Page that only loads its XAML layout; its constructor adds no behavior of its own.
 */
using CaltaZo.OBD2;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    public partial class TestPage : ContentPage
    {
        public TestPage()
        {
            InitializeComponent();
        }
    }
}
