/*
 * Shows an RKDS dataset coding view bound to the given container, reloading its state each time
 * the page appears and passing the read, save and ODIS XML pick clicks to the same object viewed
 * as an RKDSDatasetCoding.
 */
using CaltaZo.Coding.DB.MQB;
using static CaltaZo.Common.Resx;
using Newtonsoft.Json;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VagRKDSPage : ContentPage
    {
        private readonly ICodingContainer coding;

        internal RKDSDatasetCoding Coding { get;
            private set; }
        public VagRKDSPage(ICodingContainer coding)
        {
            this.coding = coding;
            // Throws InvalidCastException unless the container is an RKDSDatasetCoding; both
            // fields then refer to the same object.
            this.Coding = (RKDSDatasetCoding)coding;
            InitializeComponent();
            this.Appearing += VagRKDSPage_Appearing;
            this.BindingContext = this.coding;
        }
        
        private void VagRKDSPage_Appearing(object sender, EventArgs e)
        {
            this.coding.LoadState();
        }

        private void BtnUpdateState_Clicked(object sender, EventArgs e)
        {
            this.Coding.btnReadSettings_Clicked(sender, e);
        }
        private void btnSaveState_Clicked(object sender, EventArgs e)
        {
            this.Coding.btnSaveState_Clicked(sender, e);
        }
        /// <summary>
        /// Declared async void so it fits the event handler signature while still awaiting the
        /// pick.
        /// </summary>
        private async void btnPickODISXml_Clicked(object sender, EventArgs e)
        {
            await this.Coding.btnPickODISXml_Clicked(sender, e);
        }
    }
}
