/*
 * Holds one tile's settings as plain public fields, which DashboardItem.Create reads to build the
 * tile.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace CaltaZo.Dashboard
{
    /// <summary>Everything a dashboard tile keeps; it is what a dashboard page saves for each tile.</summary>
    public partial class DashboardItemRuntimeObject
    {
        /// <summary>
        /// ShowValue starts true; every other flag starts false.
        /// </summary>
        public bool GaugeShowRedLine, ShowDefaultBackground, ChartValuePositionCenter, ShowValue = true, LinearOrientationHorizontal, OverrideName, PlaySound, PlaySoundLow,
            UseCustomMinMax, ValueUseLCDFont, ShowMinMax, ShowMinMaxPointers, ShowAvg, SetMinMaxAvgOnlyVisibleArea, ShowLowWarning, UseCustomInterval,
            GaugeShowMinMaxMarkers, GaugeShowBlueLine, ShowHighWarning;
        /// <summary>
        /// A new object has the range 0 to 100. A TitleFontSize of 0 is what Create treats as a
        /// tile that has not been themed yet.
        /// </summary>
        public double GaugeRedLineStart, GaugeRedLineFinish, FrameSize, TitleFontSize, ValueFontSize, UnitsFontSize, LinearScaleSize, SoundStart, SoundStartLow,
            Maximum = 100, Minimum, DesiredWidth, DesiredHeight, PositionX, PositionY, MinMaxAvgFontSize, LowWarningStart, CustomInterval, GradientOffsetPoint1,
            GradientOffsetPoint2, CiruclarGaugeWidth, GaugeBlueLineStart, GaugeBlueLineFinish, HighWarningStart;
        public Color GaugeRedLineColor, FrameColor, TitleTextColor, ValueNormalTextColor, ValueTextColor, UnitsTextColor, GaugeLabelColor, GaugeRimColor, GaugeTickColor,
            GaugePointerColor, ChartLineColor, GaugeKnobColor, MinMaxPointersColor, MinMaxAvgColor, LowWarningColor, GradientColor1, GradientColor2, GaugeBlueLineColor,
            HighWarningColor, IndicatorBackgroundLowColor, IndicatorBackgroundHighColor, IndicatorBackgroundColor;
        /// <summary>
        /// PID_Id -1 means no PID; DashboardPage passes a model only for ids of 0 or more.
        /// </summary>
        public int ChartLineWidth, PID_Id = -1, ValueFormat, LiveDataShowTime, Place, SegmentCount;
        public string CustomName, SoundName, SoundNameLow;
        public DashboardItemTypes ItemType;
        public ChartItemTypes ChartItemType;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<int> PID_IDs;
        public Point GradientStartPoint, GradientEndPoint;
    }
}
