/*
 * Chooses between halting and skipping past an exception; Halt is the zero value.
 */
namespace CaltaZo.Coding
{
    public enum ExceptionConsequences
    {
        Halt,
        SkipIgnore
    }
}
