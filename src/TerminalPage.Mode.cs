using CaltaZo.OBD2;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class TerminalPage
    {
        static readonly object subscriber = new object();

        /// <summary>While the page is open the reader is in terminal mode; its replies go to the page.</summary>
        static TerminalPage()
        {
            MessagingCenter.Subscribe<object>(subscriber, "TerminalPageAppeared", page =>
            {
                Session.OBDReader.CurrentMode = OBDDataReader.OBDModes.Terminal;
                ((Page)page).Disappearing += (s, e) => Session.OBDReader.CurrentMode = OBDDataReader.OBDModes.Universal;
            });
            MessagingCenter.Subscribe<OBDDataReader, string>(subscriber, "dataReceived", (r, reply) => Instance?.OnResponseReceived(reply));
        }
    }
}
