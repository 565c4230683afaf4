/*
 * Grid that, on each tap, shows a highlight colour for a set time, then restores its background
 * and runs an optional command. The setters only store values in fields that are read at tap time.
 * The Tapped setter calls an empty method.
 */
namespace CaltaZo.UserControls
{
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

    /// <summary>
    /// Keeps every member from being removed by the Xamarin linker, since some are reached only
    /// from XAML.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class TapAnimationGrid : Grid
    {
        private int _animationDuration;
        private Color _animationColor;
        private Color _defaultBackgroundColor;
        private ICommand _command;
        private object _commandParameter;

        public int AnimationDuration { set => _animationDuration = value; }

        public Color AnimationColor { set => _animationColor = value; }

        public ICommand Command { set => _command = value; }

        public object CommandParameter { set => _commandParameter = value; }

        public bool Tapped { set => OnTapped(this, null, value); }


        private static void OnTapped(BindableObject bindable, object oldValue, object newValue)
        {
        }

        public TapAnimationGrid() : base()
        {
            Initialize();
        }

        private void Initialize()
        {
            // Default highlight time in milliseconds; it is passed directly to Task.Delay.
            _animationDuration = 1000;
            // Alpha 128 of 255 makes the highlight roughly half transparent over the content.
            _animationColor = Color.FromRgba(53, 168, 224, 128);
            // This is only the initial value; each tap captures the current background before
            // highlighting, so after the tap the background returns to the colour assigned.
            _defaultBackgroundColor = BackgroundColor;
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Command = new Command(AnimateTapAsync);
            GestureRecognizers.Add(tapGestureRecognizer);
        }

        private async void AnimateTapAsync()
        {
            // A second tap during the highlight sees the highlight colour and keeps the earlier
            // saved background. For example, with taps 300 ms apart, backgrounds are restored at
            // 1000 ms and 1300 ms, and the command runs twice.
            if (BackgroundColor != _animationColor)
                _defaultBackgroundColor = BackgroundColor;
            BackgroundColor = _animationColor;
            await Task.Delay(_animationDuration);
            BackgroundColor = _defaultBackgroundColor;
            // The command runs only after the delay ends, not at the moment of the touch.
            if (_command != null)
                _command.Execute(_commandParameter);
        }
    }
}
