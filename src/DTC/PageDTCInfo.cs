using Xamarin.Forms;

namespace CaltaZo.DTC
{
    /// <summary>One trouble code with its description and unit, shown over the list.</summary>
    public partial class PageDTCInfo : ContentPage
    {
        public void LoadDTCInfo(DTCItemV2 item)
        {
            var close = new Button { Text = "OK" };
            close.Clicked += (s, e) => Navigation.PopModalAsync();
            Content = new StackLayout { Children = { new Label { Text = item.Code }, new Label { Text = item.Description }, new Label { Text = item.ECU }, close } };
        }
    }
}
