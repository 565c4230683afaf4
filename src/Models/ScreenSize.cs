/*
 * Names three screen size classes: Small is 0, Medium 1 and Large 2.
 */
namespace CaltaZo.Models
{
    public enum ScreenSize { Small, Medium, Large }
}
