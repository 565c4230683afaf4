// Stands in for the outside Example.Controls library used by the linear progress tiles: a progress bar that holds its value.
namespace Example.Controls
{
    public class LinearProgressBar : Xamarin.Forms.ProgressBar { }
}
