/*
 * Button subclass that adds an IgnoreScaling flag, which defaults to false.
 */
using Xamarin.Forms;

namespace CaltaZo
{
    public class LinkButton : Button
    {
        public bool IgnoreScaling { get; set; } = false;

        public LinkButton() : base()
        {
        }
    }
}
