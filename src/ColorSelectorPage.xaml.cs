/*
 * Page shown modally whose XAML binds to the item passed to the constructor. The Cancel button
 * closes it by popping the modal stack. Leaving the page clears its tap command.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ColorSelectorPage : ContentPage
    {
        #region Properties & Indexers

        /// <summary>
        /// The private setter means only this page assigns it, and Page_Disappearing sets it back
        /// to null.
        /// </summary>
        public ICommand ItemTappedCommand { get; private set; }

        #endregion

        #region Constructors

        public ColorSelectorPage(string PropertyName, object Item)
        {
            Disappearing += Page_Disappearing;
            
            InitializeComponent();

            // Assigned after InitializeComponent, so the loaded XAML bindings resolve against the
            // passed item.
            BindingContext = Item;
            
            CreateColors();
            
            Task.Run(async () =>
            {
                await Task.Delay(200);

                // After the 200 ms wait on a thread-pool thread, the callback is marshalled back
                // to the main thread, where Xamarin.Forms views must be changed.
                Device.BeginInvokeOnMainThread(() =>
                {
                });
            });
        }

        #endregion

        #region Event Handlers

        void Page_Disappearing(object sender, EventArgs e)
        {
            ItemTappedCommand = null;
        }

        #endregion

        #region Create Colors

        void CreateColors()
        {
        }

        #endregion

        #region lvColors ItemTapped

        void lvColors_ItemTapped(object sender, ItemTappedEventArgs e)
        {
        }

        void boxView_Tapped(object sender, EventArgs e)
        {
        }

        #endregion

        #region Cancel

        async void btnCancel_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown by the pop is caught and discarded, so a failed pop leaves
                // the page open without any report.
                await Navigation.PopModalAsync();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion
    }
}
