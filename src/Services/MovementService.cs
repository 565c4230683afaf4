using System;
using Xamarin.Forms;

namespace CaltaZo.Services
{
    /// <summary>Where a dashboard tile sits and how it is being moved, with the extremes it has shown.</summary>
    public static partial class MovementService
    {
        public partial class MovementState
        {
            public event EventHandler MoveFinished;
            public bool Enabled { get; set; }
            public bool SaveMinMax { get; set; }
            public double CurrentMin { get; set; } = double.MaxValue;
            public double CurrentMax { get; set; }
            public double LinearValue { get; set; }
            public double HandleProgressPercent { get; set; }
            public double X { get; set; }
            public double Y { get; set; }
            public AbsoluteLayout AbsLayout { get; set; }

            /// <summary>Ends a move at the given height and tells the tile.</summary>
            public void MoveFinish(double y)
            {
                Y = y;
                MoveFinished?.Invoke(this, EventArgs.Empty);
            }

            /// <summary>Where a popup for the tile opens: at the click point, kept inside the tile's layout.</summary>
            public Point GetPopupPoint(Rectangle bounds, Point click)
            {
                double w = AbsLayout?.Width > 0 ? AbsLayout.Width : bounds.Right, h = AbsLayout?.Height > 0 ? AbsLayout.Height : bounds.Bottom;
                return new Point(Math.Max(0, Math.Min(click.X, w)), Math.Max(0, Math.Min(click.Y, h)));
            }
        }
    }
}
