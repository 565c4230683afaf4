/*
 * Places the toolbar buttons and the status strip of a dashboard page for both screen
 * orientations, overriding the two rotate hooks inherited from DashAbsLayout8_1. The vertical
 * layout centers three 80-square buttons on the screen width and pins six 18-high controls to the
 * bottom edge. The horizontal layout centers the same three on Singleton.Instance.CurrentHeight,
 * moves the strip to the top, and can add two sizer buttons. Every bound is set on AbsPage1 in
 * device units, except the proportional y of the vertical strip.
 */
using CaltaZo.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CaltaZo.Dashboard.DashboardPages
{
    class DashAbsLayout7_1 : DashAbsLayout8_1
    {
        #region Rotate

        /// <summary>
        /// Three 80 by 80 buttons sit at the top, centered on CurrentWidth with 10-unit gaps. A
        /// width of 400 puts BtnReload at x 70, BtnUpH at 160 and BtnSave at 250.
        /// </summary>
        protected override void RotateVertical()
        {
            Rectangle rec = new Rectangle((Singleton.Instance.CurrentWidth / 2) - 130, 0, 80, 80);
            AbsPage1.SetLayoutBounds(BtnReload, rec);
            AbsPage1.SetLayoutFlags(BtnReload, AbsoluteLayoutFlags.None);

            rec = new Rectangle((Singleton.Instance.CurrentWidth / 2) - 40, 0, 80, 80);
            AbsPage1.SetLayoutBounds(BtnUpH, rec);
            AbsPage1.SetLayoutFlags(BtnUpH, AbsoluteLayoutFlags.None);

            rec = new Rectangle((Singleton.Instance.CurrentWidth / 2) + 50, 0, 80, 80);
            AbsPage1.SetLayoutBounds(BtnSave, rec);
            AbsPage1.SetLayoutFlags(BtnSave, AbsoluteLayoutFlags.None);



            // The bottom strip is 18 high at fixed x positions from 0 to 594, independent of
            // screen width. AbsoluteLayoutFlags.YProportional keeps x, width and height in device
            // units and reads y 1 as the bottom edge.
            rec = new Rectangle(0, 1, 80, 18);
            AbsPage1.SetLayoutBounds(BtnMode, rec);
            AbsPage1.SetLayoutFlags(BtnMode, AbsoluteLayoutFlags.YProportional);

            rec = new Rectangle(80, 1, 118, 18);
            AbsPage1.SetLayoutBounds(BtnReset, rec);
            AbsPage1.SetLayoutFlags(BtnReset, AbsoluteLayoutFlags.YProportional);

            rec = new Rectangle(198, 1, 120, 18);
            AbsPage1.SetLayoutBounds(MinMaxContainer, rec);
            AbsPage1.SetLayoutFlags(MinMaxContainer, AbsoluteLayoutFlags.YProportional);

            rec = new Rectangle(318, 1, 118, 18);
            AbsPage1.SetLayoutBounds(btnOkOverlay, rec);
            AbsPage1.SetLayoutFlags(btnOkOverlay, AbsoluteLayoutFlags.YProportional);

            rec = new Rectangle(434, 1, 80, 18);
            AbsPage1.SetLayoutBounds(BtnSelector, rec);
            AbsPage1.SetLayoutFlags(BtnSelector, AbsoluteLayoutFlags.YProportional);

            rec = new Rectangle(514, 1, 80, 18);
            AbsPage1.SetLayoutBounds(BtnLongTap, rec);
            AbsPage1.SetLayoutFlags(BtnLongTap, AbsoluteLayoutFlags.YProportional);
        }

        /// <summary>
        /// When EnableScalingItems is true, the width and height sizer buttons go to the top left,
        /// at x 0 and 130. The centered group here is built on CurrentHeight in the order BtnUpH,
        /// BtnReload, BtnSave, so a value of 800 gives x 265, 350 and 440.
        /// </summary>
        protected override void RotateHorizontal()
        {
            if (EnableScalingItems == true)
            {
                Rectangle rec = new Rectangle(0, 0, 80, 80);
                AbsPage1.SetLayoutBounds(BtnSizeW, rec);
                AbsPage1.SetLayoutFlags(BtnSizeW, AbsoluteLayoutFlags.None);

                rec = new Rectangle(130, 0, 80, 80);
                AbsPage1.SetLayoutBounds(BtnSizeH, rec);
                AbsPage1.SetLayoutFlags(BtnSizeH, AbsoluteLayoutFlags.None);
            }

            Rectangle rec1 = new Rectangle((Singleton.Instance.CurrentHeight / 2) - 50, 0, 80, 80);
            AbsPage1.SetLayoutBounds(BtnReload, rec1);
            AbsPage1.SetLayoutFlags(BtnReload, AbsoluteLayoutFlags.None);

            rec1 = new Rectangle((Singleton.Instance.CurrentHeight / 2) + 40, 0, 80, 80);
            AbsPage1.SetLayoutBounds(BtnSave, rec1);
            AbsPage1.SetLayoutFlags(BtnSave, AbsoluteLayoutFlags.None);

            rec1 = new Rectangle((Singleton.Instance.CurrentHeight / 2) - 135, 0, 80, 80);
            AbsPage1.SetLayoutBounds(BtnUpH, rec1);
            AbsPage1.SetLayoutFlags(BtnUpH, AbsoluteLayoutFlags.None);



            // The strip keeps the same x positions and widths as in RotateVertical but sits at y 0
            // with no proportional flags, so it runs along the top edge.
            rec1 = new Rectangle(0, 0, 80, 18);
            AbsPage1.SetLayoutBounds(BtnMode, rec1);
            AbsPage1.SetLayoutFlags(BtnMode, AbsoluteLayoutFlags.None);

            rec1 = new Rectangle(80, 0, 118, 18);
            AbsPage1.SetLayoutBounds(BtnReset, rec1);
            AbsPage1.SetLayoutFlags(BtnReset, AbsoluteLayoutFlags.None);

            rec1 = new Rectangle(198, 0, 120, 18);
            AbsPage1.SetLayoutBounds(MinMaxContainer, rec1);
            AbsPage1.SetLayoutFlags(MinMaxContainer, AbsoluteLayoutFlags.None);

            rec1 = new Rectangle(318, 0, 118, 18);
            AbsPage1.SetLayoutBounds(btnOkOverlay, rec1);
            AbsPage1.SetLayoutFlags(btnOkOverlay, AbsoluteLayoutFlags.None);

            rec1 = new Rectangle(434, 0, 80, 18);
            AbsPage1.SetLayoutBounds(BtnSelector, rec1);
            AbsPage1.SetLayoutFlags(BtnSelector, AbsoluteLayoutFlags.None);

            rec1 = new Rectangle(514, 0, 80, 18);
            AbsPage1.SetLayoutBounds(BtnLongTap, rec1);
            AbsPage1.SetLayoutFlags(BtnLongTap, AbsoluteLayoutFlags.None);
        }
        #endregion
    }
}
