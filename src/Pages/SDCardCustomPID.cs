using Xamarin.Forms;

namespace CaltaZo.Pages
{
    /// <summary>Makes a custom PID from a reading page: its name and request, kept in the preferences.</summary>
    public partial class SDCardCustomPID : ContentPage
    {
        public SDCardCustomPID(Page from)
        {
            Title = from.Title;
            var name = new Entry { Placeholder = "Name" };
            var request = new Entry { Placeholder = "Request" };
            var save = new Button { Text = "Save" };
            save.Clicked += (s, e) =>
            {
                Xamarin.Essentials.Preferences.Set("CustomPID_" + name.Text, request.Text);
                Navigation.PopAsync();
            };
            Content = new StackLayout { Children = { name, request, save } };
        }
    }
}
