using System.Linq;
using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    /// <summary>The free-placement layout of one dashboard page: each tile at its saved position.</summary>
    public partial class DashAbsoluteLayout : AbsoluteLayout
    {
        /// <summary>Stands for a page that does not exist: holds nothing that is shown.</summary>
        public static readonly DashAbsoluteLayout None = new DashAbsoluteLayout();
        public bool IgnoreUpdateState { get; set; }
        public double Percent { get; private set; }

        public void SetPercent(double percent) => Percent = percent;

        public new void SetLayoutBounds(BindableObject view, Rectangle bounds) => AbsoluteLayout.SetLayoutBounds(view, bounds);
        public new void SetLayoutFlags(BindableObject view, AbsoluteLayoutFlags flags) => AbsoluteLayout.SetLayoutFlags(view, flags);

        /// <summary>Puts every tile back at the position it keeps and numbers them in order.</summary>
        public void ReloadPositions()
        {
            int place = 0;
            foreach (var item in Children.OfType<DashboardItem>())
            {
                var o = item.RuntimeObject;
                item.Place = place++;
                SetLayoutBounds(item, new Rectangle(o.PositionX, o.PositionY, o.DesiredWidth > 0 ? o.DesiredWidth : AutoSize, o.DesiredHeight > 0 ? o.DesiredHeight : AutoSize));
            }
        }
    }
}
