using System.Collections.Generic;
using Syncfusion.XForms.PopupLayout;
using Syncfusion.SfRangeSlider.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace CaltaZo.DataRecorder
{
    public partial class MapForOneRecord
    {
        Pin currentMarker;
        bool isTimerGoing, isDragging, lastMarkerDidnClicked;
        SfPopupLayout lastPopup;
        readonly List<Pin> onLoadMarkers = new List<Pin>();
        readonly List<Polyline> onLoadLines = new List<Polyline>();

        /// <summary>The record's place on the trip (the current position), the current position, its start and its finish.</summary>
        internal static List<PointWithTime> OurPlaceMarkers(int recordIndex, Color color)
        {
            var points = MapClassWithTI.GetPointsConstrainedForOneRecord();
            return new List<PointWithTime> { MapClassWithTI.GetCurrentPosition(), MapClassWithTI.GetCurrentPosition(), points[0], points[^1] };
        }

        internal static string LocationToString(double latitude, double longitude) => $"{latitude:0.00000}, {longitude:0.00000}";

        /// <summary>Steps the slider in a hundredth of its range.</summary>
        internal static void SliderToIntervalIncrement(SfRangeSlider slider, int steps) => slider.Interval = (slider.Maximum - slider.Minimum) / steps;
    }
}
