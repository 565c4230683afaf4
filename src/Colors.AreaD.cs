using Xamarin.Forms;

namespace CaltaZo
{
    public static partial class Colors
    {
        public static Color White => Color.White;
        public static Color BackColorWhite => Color.White;
    }
}
