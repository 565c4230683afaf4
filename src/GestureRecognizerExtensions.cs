using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo
{
    public static class GestureRecognizerExtensions
    {
        /// <summary>Completes once the recognizer's command (a tap's) may run; at once when it has none.</summary>
        public static async Task WaitUntilCanRunMethodAsync(this IGestureRecognizer recognizer)
        {
            if (recognizer is TapGestureRecognizer tap)
                while (tap.Command != null && !tap.Command.CanExecute(tap.CommandParameter))
                    await Task.Delay(50);
        }
    }
}
