/*
 * Plain data holder for one terminal entry: an element type, its text, and a flag that marks the
 * line as finished.
 */
namespace CaltaZo
{
    public class TerminalElement
    {
        private TerminalElementTypes elType;
        private string elText;
        /// <summary>
        /// A public field rather than a property; it starts false for every new element.
        /// </summary>
        public bool LineFinished = false;

        public TerminalElement()
        {
        }

        public TerminalElementTypes ElementType
        {
            get { return elType; }
            set { elType = value; }
        }

        public string Text
        {
            get { return elText; }
            set { elText = value; }
        }
    }
}
