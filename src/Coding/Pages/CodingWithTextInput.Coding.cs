/*
 * Holds the coding container the text input page works with, set from outside.
 */
namespace CaltaZo.Coding.Pages
{
    public partial class CodingWithTextInput
    {
        public ICodingContainer Coding { get; set; }
    }
}
