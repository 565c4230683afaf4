using Xamarin.Forms;

namespace CaltaZo.UserControls
{
    /// <summary>An entry for a number; its text is valid when it reads as one.</summary>
    public class NumericEntry : Entry
    {
        public bool HasValidText => double.TryParse(Text, out _);
    }
}
