/*
 * A content view that shows a loading message with a cancel button; callers set the message,
 * button text and button visibility through write-only properties, and cancelling closes the
 * shared progress page instance when one exists.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivityFrame : ContentView
    {
        public ActivityFrame()
        {
            InitializeComponent();
        }

        public string Text
        {
            set
            {
                LblActivityMessage.Text = value;
            }
        }

        public string CancelText
        {
            set
            {
                BtnCancel.Text = value;
            }
        }

        public bool IsCancelVisible
        {
            set
            {
                BtnCancel.IsVisible = value;
            }
        }

        public void ResetTextToDefault()
        {
            LblActivityMessage.Text = Util.LocalizeString("S_String_LoadingWait");
        }

        void BtnCancel_Clicked(object sender, EventArgs e)
        {
            // The close goes through the static instance, so a click does nothing while no
            // progress page is registered.
            if (ProgressBarPage.s_Instance != null)
            {
                ProgressBarPage.s_Instance.Close();
            }

        }
    }
}
