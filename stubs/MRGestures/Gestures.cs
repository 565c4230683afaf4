// Stands in for MR.Gestures: Image and Grid with tap, double tap, long press and swipe events (raised by whoever drives the screen).
using System;
using Xamarin.Forms;

namespace MR.Gestures
{
    public enum Direction { NotClear, Left, Right, Up, Down }

    public class BaseGestureEventArgs : EventArgs
    {
        public Point[] Touches { get; set; } = new Point[0];
        public bool Handled { get; set; }
    }

    public class TapEventArgs : BaseGestureEventArgs
    {
        public int NumberOfTaps { get; set; } = 1;
    }

    public class LongPressEventArgs : TapEventArgs
    {
        public long Duration { get; set; }
    }

    public class SwipeEventArgs : BaseGestureEventArgs
    {
        public Direction Direction { get; set; }
    }

    public interface IGestureAwareControl
    {
        event EventHandler<TapEventArgs> Tapped;
        event EventHandler<TapEventArgs> DoubleTapped;
        event EventHandler<LongPressEventArgs> LongPressing;
        event EventHandler<LongPressEventArgs> LongPressed;
        event EventHandler<SwipeEventArgs> Swiped;
        void RaiseTapped(int taps = 1);
        void RaiseLongPress(long milliseconds);
        void RaiseSwiped(Direction direction);
    }

    /// <summary>
    /// These events fire only through the Raise methods, never from touches, and a long press
    /// raises LongPressing then LongPressed at once with the same arguments, whereas MR.Gestures
    /// raises LongPressing while the finger is held and LongPressed on release.
    /// </summary>
    public class Image : Xamarin.Forms.Image, IGestureAwareControl
    {
        public event EventHandler<TapEventArgs> Tapped, DoubleTapped;
        public event EventHandler<LongPressEventArgs> LongPressing, LongPressed;
        public event EventHandler<SwipeEventArgs> Swiped;
        public void RaiseTapped(int taps = 1) => (taps == 2 ? DoubleTapped : Tapped)?.Invoke(this, new TapEventArgs { NumberOfTaps = taps });
        public void RaiseLongPress(long milliseconds) { var e = new LongPressEventArgs { Duration = milliseconds }; LongPressing?.Invoke(this, e); LongPressed?.Invoke(this, e); }
        public void RaiseSwiped(Direction direction) => Swiped?.Invoke(this, new SwipeEventArgs { Direction = direction });
    }

    public class Grid : Xamarin.Forms.Grid, IGestureAwareControl
    {
        public event EventHandler<TapEventArgs> Tapped, DoubleTapped;
        public event EventHandler<LongPressEventArgs> LongPressing, LongPressed;
        public event EventHandler<SwipeEventArgs> Swiped;
        public void RaiseTapped(int taps = 1) => (taps == 2 ? DoubleTapped : Tapped)?.Invoke(this, new TapEventArgs { NumberOfTaps = taps });
        public void RaiseLongPress(long milliseconds) { var e = new LongPressEventArgs { Duration = milliseconds }; LongPressing?.Invoke(this, e); LongPressed?.Invoke(this, e); }
        public void RaiseSwiped(Direction direction) => Swiped?.Invoke(this, new SwipeEventArgs { Direction = direction });
    }
}
