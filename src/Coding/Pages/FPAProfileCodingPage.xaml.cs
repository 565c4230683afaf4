/*
 * Page for profile coding on an FPACoding. The constructor rejects any container whose current
 * coding is not an FPACoding, wires the list selection and the buttons, and keeps the cast coding
 * in Coding. Selecting a list item hands it to SetParameter as a ValueItemWithTranslation.
 */
using CaltaZo.Coding.DB.MQB;
using CaltaZo.Common;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Coding.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FPAProfileCodingPage : ContentPage
    {
        public FPAProfileCodingPage(ICodingContainer coding)
        {
            // The pattern match both checks the type and binds fpaCoding. On failure it throws
            // before InitializeComponent, so no controls are built.
            if (!(coding.CurrentCoding is FPACoding fpaCoding))
            {
                throw new InvalidCastException("Invalid coding given");
            }

            InitializeComponent();


            btnProfile.Clicked += btnProfile_Clicked;

            btnSaveState.Clicked += btnSaveState_Clicked;
            btnChooseOtherVersion.Clicked += btnChooseOtherVersion_Clicked;

            Lv.ItemSelected += Lv_ItemSelected;


            Appearing += FPAProfileCodingPage_Appearing;






            // Coding has a private setter, so after construction only this class can replace it.
            Coding = fpaCoding;
        }




        private void FPAProfileCodingPage_Appearing(object sender, EventArgs e)
        {
            Title = $"Profile Coding";



        }

        internal FPACoding Coding { get; private set; }

        private void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The hard cast throws InvalidCastException if the selected item is another type; a
            // null selection passes through as null.
            SetParameter((ValueItemWithTranslation)Lv.SelectedItem);
        }

        private void btnChooseOtherVersion_Clicked(object sender, EventArgs e)
        {

        }

        private void btnSaveState_Clicked(object sender, EventArgs e)
        {

        }

        private void btnProfile_Clicked(object sender, EventArgs e)
        {

        }




        private void SetParameter(ValueItemWithTranslation selected)
        {

        }
    }
}
