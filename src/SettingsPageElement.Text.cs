/*
 * Gives the element its text as its string form, so anything that shows it through ToString shows
 * that text.
 */
namespace CaltaZo
{
    public partial class SettingsPageElement
    {
        public override string ToString() => text;
    }
}
