using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CaltaZo.Services;
using CaltaZo.Models;
using CaltaZo.Common;

using SimpleToast = CaltaZo.Services.SimpleToast;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingServiceProcedurePage : ContentPage
    {
        /// <summary>
        /// Binds the coding the page was opened with so its bindings show that setting.
        /// </summary>
        public CodingServiceProcedurePage(ICodingContainer coding)
        {
            InitializeComponent();
            BindingContext = coding;
        }
        void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
        }

        void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
        }

        void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
        }
    }
}
