using System.Threading.Tasks;

namespace CaltaZo
{
    public static class TaskExtension
    {
        /// <summary>Waits the given milliseconds without blocking the thread.</summary>
        public static Task Sleep(int milliseconds) => Task.Delay(milliseconds);
    }
}
