/*
 * Shows a service procedure as a list of steps: picking a step runs it through RunStep, and the
 * refresh button rereads the bound coding's state.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CaltaZo.Services;
using CaltaZo.Common;

using SimpleToast = CaltaZo.Services.SimpleToast;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CodingServiceProcedurePage : ContentPage
    {
        public CodingServiceProcedurePage(ICodingContainer coding)
        {
            InitializeComponent();
            BindingContext = coding;
        }
        void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
        }

        async void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            await ((ICodingContainer)BindingContext).ReadState();
        }

        /// <summary>Runs the chosen step.</summary>
        async void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return;
            // Clearing the selection lets the same step run again; the null event this causes is
            // dropped by the check above.
            Lv.SelectedItem = null;
            // Both casts require an MQBServiceProcedure binding and an MQBAdaptationOption item;
            // any other type throws InvalidCastException.
            await ((DB.MQB.MQBServiceProcedure)BindingContext).RunStep((DB.MQB.MQBAdaptationOption)e.SelectedItem);
        }
    }
}
