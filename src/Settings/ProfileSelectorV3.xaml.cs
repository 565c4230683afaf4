/*
 * Hosts a XAML-built profile selector view that fulfils IProfileSelector through write-only
 * properties, a Model callers can read but only this class can assign, and a WindowCloseRequested
 * event. The back button's click handler calls GoBack, so a tap and an external call take the same
 * route.
 */
using CaltaZo.ProfilesV2;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfileSelectorV3 : ContentView, IProfileSelector
    {
        /// <summary>
        /// InitializeComponent must run first, because it builds the elements declared in the XAML
        /// and wires the named event handlers below to them.
        /// </summary>
        public ProfileSelectorV3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These static callbacks have the signature Xamarin.Forms expects for a BindableProperty
        /// propertyChanged delegate: the changed instance plus its old and new values.
        /// </summary>
        private static void TitleVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            
        }
        private static void BackButtonVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            
        }
        /// <summary>
        /// Write-only: callers can assign this value but cannot read it back.
        /// </summary>
        public bool BackButtonVisible {
            set {
                
            }
        }
        private static void CreateBackItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            
        }
        public bool CreateBackItem
        {
            set
            {
               
            }
        }
        private static void TitleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
           
        }
        public bool TitleVisible
        {
            set
            {
               
            }
        }
        public string TitleText
        {
            set
            {
               
            }
        }

        /// <summary>
        /// Until this class assigns it, Model keeps the default value for a reference type, null,
        /// so callers reading it early must handle that.
        /// </summary>
        public ProfileV2Model Model
        {
            get;
            private set;
        }
        public void GoBack()
        {
          
        }
        /// <summary>
        /// Routing the click through GoBack keeps the button and programmatic callers on one code
        /// path.
        /// </summary>
        void BtnBack_Clicked(object sender, EventArgs e)
        {
            GoBack();
        }
        /// <summary>
        /// These handlers handle the text changes of two separate search bars, one for profiles and
        /// one for brands.
        /// </summary>
        void searchBarProfiles_TextChanged(object sender, TextChangedEventArgs e)
        {
            
        }
        void searchBarBrands_TextChanged(object sender, TextChangedEventArgs e)
        {
            
        }

        public event EventHandler<bool> WindowCloseRequested;

        public string SelectedBrand {
            set
            {
                
            }
        }
        void BrandsCell_Tapped(object sender, EventArgs e)
        {
            
        }
        void ProfileCell_Tapped(object sender, EventArgs e)
        {
            
        }
        void EntrySearch_Completed(object sender, EventArgs e)
        {
            
        }
    }
}
