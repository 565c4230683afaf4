/*
 * Declares the state of the multi-chart map page: an initialization flag, the current marker, the
 * timer, drag and click flags, the last popup, the pins and polylines placed on load, the start
 * and finish pins, and a screen size helper.
 */
using System.Collections.Generic;
using CaltaZo.Help;
using Syncfusion.XForms.PopupLayout;
using Syncfusion.SfRangeSlider.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace CaltaZo.DataRecorder
{
    public partial class MapWithMultiChartV2
    {
        bool isFinishedInitialize;
        Pin currentMarker;
        bool isTimerGoing, isDragging, lastMarkerDidnClicked;
        SfPopupLayout lastPopup;
        readonly List<Pin> onLoadMarkers = new List<Pin>();
        readonly List<Polyline> onLoadLines = new List<Polyline>();
        readonly List<Pin> startFinishMarkers = new List<Pin>();
        readonly ScreenSizeHelper screenSizeHelper = new ScreenSizeHelper();

        // The same markers, place text and slider step as the simple page.
        static List<PointWithTime> OurPlaceMarkers(int recordIndex, Color color) => MapForOneRecord.OurPlaceMarkers(recordIndex, color);
        static string LocationToString(double latitude, double longitude) => MapForOneRecord.LocationToString(latitude, longitude);
        /// <summary>
        /// MapForOneRecord sets Interval to (Maximum - Minimum) / steps, so a range of 0 to 200
        /// with 100 steps gives an interval of 2.
        /// </summary>
        static void SliderToIntervalIncrement(SfRangeSlider slider, int steps) => MapForOneRecord.SliderToIntervalIncrement(slider, steps);
    }
}
