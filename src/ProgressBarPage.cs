using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>A modal progress page; Close takes it down.</summary>
    public partial class ProgressBarPage : ContentPage
    {
        public static ProgressBarPage s_Instance;

        public void Close()
        {
            s_Instance = null;
            Navigation.PopModalAsync();
        }
    }
}
