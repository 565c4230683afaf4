/*
 * Builds a detail page for one trouble code: labels for the code and kind, the description and the
 * unit, plus a toolbar item that hands the code to DTCWorker.GoogleForDTC.
 */
using Xamarin.Forms;

namespace CaltaZo.DTC
{
    /// <summary>One trouble code: its unit, kind and description.</summary>
    public partial class DTCItemPage : ContentPage
    {
        public DTCItemPage(DTCItemV2 dtc, DTCContentType contentType)
        {
            Title = dtc.Code;
            // The command captures dtc, so it always acts on the code this page shows.
            ToolbarItems.Add(new ToolbarItem { Text = "GoogleForDTC", Command = new Command(() => DTCWorker.GoogleForDTC(dtc.Code)) });
            Content = new StackLayout
            {
                Children =
                {
                    new Label { Text = dtc.Code + " " + dtc.Type },
                    new Label { Text = dtc.Description },
                    new Label { Text = dtc.ECU },
                }
            };
        }
    }
}
