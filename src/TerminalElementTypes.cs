/*
 * Marks a terminal entry as a command or as the response to one.
 */
namespace CaltaZo
{
    public enum TerminalElementTypes
    {
        Command,
        Response
    }
}
