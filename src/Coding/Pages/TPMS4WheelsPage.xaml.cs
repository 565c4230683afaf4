/*
 * Shows the four-wheel TPMS coding view, bound to the given container, which reloads its state
 * each time the page appears; both button handlers hand the click on to the container's S member.
 */
using CaltaZo.Coding;
using Newtonsoft.Json;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TPMS4WheelsPage : ContentPage
    {
        private readonly TPMSCodingBase coding;
        private readonly ICodingContainer codingContainer;

        public TPMS4WheelsPage(ICodingContainer coding)
        {
            // Throws InvalidCastException unless the container is a TPMSCodingBase, so the page
            // only works with that type.
            this.coding = (TPMSCodingBase)coding;
            this.codingContainer = coding;
            InitializeComponent();
            this.Appearing += CodingDetailsPage_Appearing;
            this.BindingContext = this.codingContainer;
        }

        private void CodingDetailsPage_Appearing(object sender, EventArgs e)
        {
            this.codingContainer.LoadState();
        }

        private void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            codingContainer.S.btnReadSettings_Clicked(sender, e);
        }
        private void btnSaveState_Clicked(object sender, EventArgs e)
        {
            codingContainer.S.btnSaveState_Clicked(sender, e);
        }
    }
}
