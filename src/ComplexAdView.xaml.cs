/*
 * Content view whose Ad_PropertyChanged handler detaches five named child views by setting each
 * Parent to null.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComplexAdView : ContentView
    {
        #region Constructors

        public ComplexAdView()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        void Ad_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a Size or IsPlatformEnabled change goes on to detach the children, and every
            // other property change returns at once.
            if (e.PropertyName != "Size" && e.PropertyName != "IsPlatformEnabled") return;

            ImageUser.Parent = null;
            LayoutInfo.Parent = null;
            ButtonDismissAd.Parent = null;
            AndroidLayout.Parent = null;
            iOSLayout.Parent = null;
        }

        #endregion

        #region Dismiss Ad Logic

        void User_Tapped(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
