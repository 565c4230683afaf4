/*
 * Shows one recorded track on a map beside a speed-over-time chart. The user moves a
 * current-position marker along the track by stepping, dragging the track slider, tapping a track
 * pin or receiving position messages. The constructor builds the chart from the recorder's
 * selected records and fills SpeedArray from the first one. Unless the zoom mode is ColoredLine,
 * it also draws start, finish and clickable pins plus the track lines. The current point is shared
 * through MapClassWithTI.currentPoint: the step methods and UpdateForTime write it,
 * UpdateMapMarker reads it, and UpdateForPosition moves the chart cursor to the SpeedArray entry
 * of the constrained point nearest to it. ChangeZoomMode cycles the zoom mode and rebuilds the
 * pins and lines for the new mode.
 */
using System;
using System.Collections.Generic;
using Syncfusion.SfChart.XForms;
using Syncfusion.SfRangeSlider.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;
using AppResources = CaltaZo.Localizations.Resources;

namespace CaltaZo.DataRecorder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapForOneRecord : ContentPage
    {

        public MapForOneRecord(IDataRecordContainer Recorder, List<PointWithTime> allPositions)
        {

            InitializeComponent();

            // The button image mirrors the zoom mode held by MapZoomLevelManager, which
            // ChangeZoomMode later advances with nextZoom.
            MapZoomLevel zoom = MapZoomLevelManager.instance.SelectedZoomLevel;
            zoomModeButton.Image = MapZoomLevelManager.instance.MapZoomLevelToImageSource(zoom);

            List<DataRecordElementCollectionWithContainerReference> visibleCollection = new List<DataRecordElementCollectionWithContainerReference>();
            // Collects the visible collections; the reverse scan does not settle their order,
            // because Sort reorders the list with the element type's own comparison.
            for (int i = Recorder.collections.Count - 1; i >= 0; i--)
            {
                if (Recorder.collections[i].visible)
                {
                    visibleCollection.Add(Recorder.collections[i]);
                }
            }
            visibleCollection.Sort();
            // Exactly two visible collections select the single-series chart; any other count,
            // including zero or one, goes to the multi-series builder.
            if (visibleCollection.Count == 2)
            {
                BuildInterfaceFor2Units(Recorder, visibleCollection);
            }
            else
            {
                BuildInterfaceForManyUnits(Recorder, visibleCollection);
            }

            this.Appearing += (pageSender, pageArgs) =>
            {
                // The first message creates the shared currentMarker and later ones only move it.
                // UpdateMapMarker reuses the same pin, so whichever path runs first sets its
                // label: Position here, CurrentPosition there.
                MessagingCenter.Instance.Subscribe<object, PointWithTime>(this, "ProgressComponentInMapForOneRecordPositionChanged", (sender, newPosition) =>
                {
                    if (currentMarker == null)
                    {
                        currentMarker = new Pin();
                        currentMarker.Position = newPosition.ToPosition();
                        currentMarker.Label = AppResources.Position;
                        map.Pins.Add(currentMarker);
                    }
                    else
                    {
                        currentMarker.Position = newPosition.ToPosition();
                    }
                });

                // The selected-time message is subscribed with an empty handler, so receiving it
                // changes nothing on this page.
                MessagingCenter.Instance.Subscribe<object, double>(this, "ProgressComponentInMapForOneRecordSelectedTimeChanged", (sender, newTime) =>
                {
                });
            };

            // Messages are unsubscribed when the page disappears, so a page that is no longer
            // shown stops moving the marker. The subscriptions are made each time the page
            // appears, so a page that appears again gets them back.
            this.Disappearing += (sender, e) =>
            {
                MessagingCenter.Instance.Unsubscribe<object, PointWithTime>(this, "ProgressComponentInMapForOneRecordPositionChanged");
                MessagingCenter.Instance.Unsubscribe<object, double>(this, "ProgressComponentInMapForOneRecordSelectedTimeChanged");
            };
            infoButton.IsVisible = false;

            MapClassWithTI.HideDetectFeatures();

            // In ColoredLine mode no pins or lines are drawn at construction; ChangeZoomMode draws
            // them once the mode moves to another value.
            if (MapZoomLevelManager.instance.SelectedZoomLevel != MapZoomLevel.ColoredLine)
            {
                DrawLineStartingExistingAndSetPositionsForSelected();
                DrawLineForAll();
            }

        }

        /// <summary>
        /// Write-only. Setting it stores the point in MapClassWithTI.currentPoint, moves the chart
        /// cursor and labels, then the map marker to that point.
        /// </summary>
        public PointWithTime CurrentPoint
        {
            set
            {
                // The shared field is set before UpdateMapMarker runs because that method
                // positions the marker from MapClassWithTI.currentPoint, not from value.
                MapClassWithTI.currentPoint = value;
                UpdateForPosition(value);
                UpdateMapMarker();
            }
        }

        /// <summary>
        /// Start and finish pins added by DrawLineStartingExistingAndSetPositionsForSelected, kept
        /// so ChangeZoomMode can take them off the map before redrawing.
        /// </summary>
        private readonly List<Pin> startFinishMarkers = new List<Pin>();

        /// <summary>
        /// Filled from the first selected record by the interface builders. UpdateForPosition
        /// indexes it by point index, the time label shows its first entry, and the line drawers
        /// index it with element indexes.
        /// </summary>
        public double[] SpeedArray { get; private set; }

        public double CurrentSpeed
        {
            set
            {
            }
        }

        private void btnStepPrev_Clicked(object sender, EventArgs e)
        {
            PrevStep();
        }

        private void btnStepNext_Clicked(object sender, EventArgs e)
        {
            NextStep();
        }

        private void btnPlay_Clicked(object sender, EventArgs e)
        {
            IsPlaying = true;
        }

        private void btnPause_Clicked(object sender, EventArgs e)
        {
            IsPlaying = false;
        }

        /// <summary>
        /// Only swaps which of the play and pause buttons is visible; no playback state is stored.
        /// </summary>
        public bool IsPlaying
        {

            set
            {
                if (value == false)
                {
                    btnPlay.IsVisible = true;
                    btnPause.IsVisible = false;
                }
                else
                {
                    btnPlay.IsVisible = false;
                    btnPause.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// Ignored while isTimerGoing is set, which Map_MapClicked turns on and UpdateForPosition
        /// or btnInfo_Clicked turn off. IndexOf returns -1 when the current position is not in the
        /// constrained list, and the increment turns that into index 0.
        /// </summary>
        public void NextStep()
        {

            if (isTimerGoing)
            {
                return;
            }

            var currentIndex = MapClassWithTI.GetPointsConstrainedForOneRecord().IndexOf(MapClassWithTI.GetCurrentPosition());
            currentIndex++;

            // Clamps at the last point: with 10 points and the current one at index 9, the step
            // gives 10, which is set back to 9, so stepping past the end stays put. The list must
            // be non-empty, as an empty one gives index -1.
            if (currentIndex >= MapClassWithTI.GetPointsConstrainedForOneRecord().Count)
            {
                currentIndex = MapClassWithTI.GetPointsConstrainedForOneRecord().Count - 1;
            }

            MapClassWithTI.currentPoint = MapClassWithTI.GetPointsConstrainedForOneRecord()[currentIndex];

            // The marker is updated first, then the chart, both from the point just stored in
            // MapClassWithTI.currentPoint.
            UpdateMapMarker();
            UpdateCurrentGeoposition();
            UpdateForPosition(MapClassWithTI.currentPoint);
        }

        /// <summary>
        /// Mirrors NextStep with a clamp at 0. Index 0 steps to -1 and is set back to 0, and a
        /// point missing from the list (-1) becomes -2 and also lands on 0.
        /// </summary>
        public void PrevStep()
        {

            if (isTimerGoing)
            {
                return;
            }

            var currentIndex = MapClassWithTI.GetPointsConstrainedForOneRecord().IndexOf(MapClassWithTI.GetCurrentPosition());
            currentIndex--;

            if (currentIndex < 0)
            {
                currentIndex = 0;
            }

            MapClassWithTI.currentPoint = MapClassWithTI.GetPointsConstrainedForOneRecord()[currentIndex];

            UpdateMapMarker();
            UpdateCurrentGeoposition();
            UpdateForPosition(MapClassWithTI.currentPoint);
        }

        /// <summary>
        /// Runs while the slider value changes; only a float value is passed to UpdateForTime, so
        /// any other boxed type leaves the page unchanged.
        /// </summary>
        private void Slider_ValueChanging(object sender, Syncfusion.SfRangeSlider.XForms.ValueEventArgs e)
        {
            if (e.Value is float f)
            {
                UpdateForTime(f);
            }
        }

        /// <summary>
        /// While isDragging is set, UpdateForPosition and UpdateForTime skip rewriting the time
        /// label; the axis and marker still move.
        /// </summary>
        private void Slider_DragStarted(object sender, DragThumbEventArgs e)
        {
            isDragging = true;
        }

        private void Slider_DragCompleted(object sender, DragThumbEventArgs e)
        {
            isDragging = false;
        }


        /// <summary>
        /// Charts only the first selected record. Its line colour comes from the second visible
        /// collection, which the caller's Count == 2 check guarantees exists. The selected list
        /// must hold at least one record.
        /// </summary>
        void BuildInterfaceFor2Units(IDataRecordContainer Recorder, List<DataRecordElementCollectionWithContainerReference> visibleCollection)
        {

            List<IDataRecord> selectedRecords = Recorder.GetSelectedElements();

            IDataRecord rec = selectedRecords[0];
            SpeedArray = rec.GetDataAsArrayOfDouble();
            // The series reads the speed and time properties of each item in rec.records as its Y
            // and X values.
            ChartSeries s = new FastLineSeries()
            {
                YBindingPath = "speed",
                XBindingPath = "time",
                Color = visibleCollection[1].color.ToFormsColor()
            };
            s.ItemsSource = null;
            s.ItemsSource = rec.records;

            numAxis.SplitPoints = null;

            r2Axis.StrokeWidth = 3;
            r2Axis.FontIconFontSize = 18;

            // Ties the range slider to the numeric axis: its maximum and interval follow the axis,
            // and its range start follows the axis minimum, so the slider spans the axis scale.
            r2Axis.SetBinding(SfRangeSlider.MaximumProperty, new Binding { Path = "Maximum", Source = numAxis, Mode = BindingMode.Default });
            r2Axis.SetBinding(SfRangeSlider.IntervalProperty, new Binding { Path = "Interval", Source = numAxis, Mode = BindingMode.Default });
            r2Axis.SetBinding(SfRangeSlider.RangeStartProperty, new Binding { Path = "Minimum", Source = numAxis, Mode = BindingMode.Default });

            // Clearing first leaves exactly one series on the chart.
            chart.Series.Clear();
            chart.Series.Add(s);


            timeLabel.IsVisible = true;
            timeLabelOnloadFile.IsVisible = true;

        }

        /// <summary>
        /// The first selected record goes on the chart's main Y axis. Record i is coloured from
        /// visibleCollection[i + 1], so the visible list needs more entries than there are selected
        /// records; with three records, entries 1 to 3 are read. The selected list must hold at
        /// least one record.
        /// </summary>
        void BuildInterfaceForManyUnits(IDataRecordContainer Recorder, List<DataRecordElementCollectionWithContainerReference> visibleCollection)
        {

            List<IDataRecord> selectedRecords = Recorder.GetSelectedElements();

            IDataRecord rec1 = selectedRecords[0];
            SpeedArray = rec1.GetDataAsArrayOfDouble();

            ChartSeries s1 = new FastLineSeries()
            {
                YBindingPath = "speed",
                XBindingPath = "time",
                Color = visibleCollection[1].color.ToFormsColor(),
                ItemsSource = null
            };

            s1.ItemsSource = rec1.records;
            numAxis.SplitPoints = null;

            r2Axis.StrokeWidth = 3;
            r2Axis.FontIconFontSize = 18;

            r2Axis.SetBinding(SfRangeSlider.MaximumProperty, new Binding { Path = "Maximum", Source = numAxis, Mode = BindingMode.Default });
            r2Axis.SetBinding(SfRangeSlider.IntervalProperty, new Binding { Path = "Interval", Source = numAxis, Mode = BindingMode.Default });
            r2Axis.SetBinding(SfRangeSlider.RangeStartProperty, new Binding { Path = "Minimum", Source = numAxis, Mode = BindingMode.Default });

            chart.Series.Clear();
#pragma warning disable CS0618 // Тип или член устарел
            chart.Series.Add(s1);

            int N = selectedRecords.Count;
            for (int i = 1; i < N; i++)
            {
                IDataRecord rec = selectedRecords[i];

                FastLineSeries si = new FastLineSeries()
                {
                    YBindingPath = "speed",
                    XBindingPath = "time",
                    Color = visibleCollection[i + 1].color.ToFormsColor()
                };
                si.ItemsSource = rec.records;

                // Each further series gets its own NumericalAxis, so its scale is set from its own
                // data and not from the first record's.
                NumericalAxis axis = new NumericalAxis();
                si.YAxis = axis;

                chart.Series.Add(si);

            }
#pragma warning restore CS0618 // Тип или член устарел

            timeLabel.IsVisible = true;
            timeLabelOnloadFile.IsVisible = true;

        }

        /// <summary>
        /// In Line mode each visible collection is drawn as a polyline built from its own
        /// selection. In any other mode every visible collection draws circles on the same point
        /// list from GetPointsConstrainedForSelected, in its own colour and size, so two visible
        /// collections draw that list twice.
        /// </summary>
        private void DrawLineForAll()
        {

            if (MapZoomLevelManager.instance.SelectedZoomLevel == MapZoomLevel.Line)
            {

                for (int i = 0; i < DataRecordElementCollectionList.instance.collections.Count; i++)
                {
                    if (DataRecordElementCollectionList.instance.collections[i].visible)
                    {
                        DrawLineAsPolyLines(DataRecordElementCollectionList.instance.collections[i], (double)DataRecordElementCollectionList.instance.collections[i].lineThickness);
                    }
                }

            }
            else
            {
                for (int i = 0; i < DataRecordElementCollectionList.instance.collections.Count; i++)
                {
                    if (DataRecordElementCollectionList.instance.collections[i].visible)
                    {
                        var linePoints = MapClassWithTI.GetPointsConstrainedForSelected();
                        DrawPointsAsCircles(linePoints, DataRecordElementCollectionList.instance.collections[i].color.ToFormsColor(), (double)DataRecordElementCollectionList.instance.collections[i].lineThickness + 0.05);
                    }
                }
            }
        }

        /// <summary>
        /// Draws one circle per point, with no outline. The radius in metres is (zoom-level value /
        /// 2 + 0.25) × thickness. For a zoom value of 2 and thickness 1.05 it is (1 + 0.25) × 1.05
        /// = 1.3125 m. An empty list adds nothing.
        /// </summary>
        private void DrawPointsAsCircles(List<PointWithTime> positions, Xamarin.Forms.Color color, double thickness)
        {

            if (positions.Count <= 0)
            {
                return;
            }

            foreach (PointWithTime position in positions)
            {
                var circle = new Xamarin.Forms.Maps.Circle
                {
                    StrokeColor = Xamarin.Forms.Color.Transparent,
                    FillColor = color,
                    StrokeWidth = 0,
                    Radius = new Distance((((float)MapZoomLevelManager.instance.SelectedZoomLevel / 2.0f) + 0.25) * thickness),
                    Center = position.ToPosition()
                };
                map.MapElements.Add(circle);
            }
        }

        /// <summary>
        /// Uses the container's default selection when that list is not null, else the current
        /// selection. Each element index reads a SpeedArray value, which is passed as the time to
        /// GetPositionByRecordAndTime for this collection's record, so every index must lie within
        /// SpeedArray.
        /// </summary>
        private void DrawLineAsPolyLines(DataRecordElementCollectionWithContainerReference rec, double thickness)
        {

            List<PointWithTime> positions = new List<PointWithTime>();

            if (rec.container.defaultSelectedElementIndexes != null)
            {

                foreach (int i in rec.container.defaultSelectedElementIndexes)
                {
                    positions.Add(MapClassWithTI.GetPositionByRecordAndTime(rec.recordIndex, SpeedArray[i]));
                }

            }
            else
            {

                foreach (int i in rec.container.selectedElementIndexes)
                {
                    positions.Add(MapClassWithTI.GetPositionByRecordAndTime(rec.recordIndex, SpeedArray[i]));
                }
            }

            if (positions.Count <= 0)
            {
                return;
            }

            // The width is (zoom value / 2 + 0.25 + 3) × thickness: zoom value 2 with thickness 1
            // gives 4.25.
            Polyline linear = new Polyline
            {
                StrokeColor = rec.color.ToFormsColor(),
                StrokeWidth = (float)(((float)MapZoomLevelManager.instance.SelectedZoomLevel / 2.0f) + 0.25 + 3.0) * (float)thickness
            };
            foreach (PointWithTime position in positions)
            {
                linear.Geopath.Add(position.ToPosition());
            }
            map.MapElements.Add(linear);
        }

        /// <summary>
        /// For each visible collection, adds start, finish and a clickable pin from OurPlaceMarkers
        /// and builds a translucent line through the selected positions. The default selection is
        /// used only when it has entries, so that list must not be null here.
        /// </summary>
        private void DrawLineStartingExistingAndSetPositionsForSelected()
        {

            foreach (DataRecordElementCollectionWithContainerReference collection in DataRecordElementCollectionList.instance.collections)
            {

                if (collection.visible == false)
                {
                    continue;
                }

                List<PointWithTime> positions = new List<PointWithTime>();

                if (collection.container.defaultSelectedElementIndexes.Count <= 0)
                {

                    foreach (int i in collection.container.selectedElementIndexes)
                    {
                        positions.Add(MapClassWithTI.GetPositionByRecordAndTime(collection.recordIndex, SpeedArray[i]));
                    }
                }
                else
                {

                    foreach (int i in collection.container.defaultSelectedElementIndexes)
                    {
                        positions.Add(MapClassWithTI.GetPositionByRecordAndTime(collection.recordIndex, SpeedArray[i]));
                    }

                }

                var markerColor = collection.color.ToFormsColor().WithAlpha(0.7);

                // A collection with no positions gets no pins and no line, so onLoadMarkers and
                // onLoadLines still grow together.
                if (positions.Count <= 0)
                {
                    continue;
                }

                // Entries 0, 2 and 3 of the result give the clickable pin, start and finish
                // positions; entry 1 is not read here.
                var posInf = OurPlaceMarkers(collection.recordIndex, markerColor);

                var pos = posInf[0];
                var startPos = posInf[2];
                var endPos = posInf[3];

                Pin start = new Pin()
                {
                    Position = startPos.ToPosition(),
                    Label = AppResources.StartPositionName
                };
                map.Pins.Add(start);
                startFinishMarkers.Add(start);

                Pin end = new Pin()
                {
                    Position = endPos.ToPosition(),
                    Label = AppResources.FinishPositionName
                };
                map.Pins.Add(end);
                startFinishMarkers.Add(end);

                Pin onLoad = new Pin()
                {
                    Position = pos.ToPosition(),
                    Label = collection.name
                };
                // Tapping the pin runs the CurrentPoint setter with the captured position, which
                // moves the chart cursor and the current marker there.
                onLoad.MarkerClicked += delegate
                {
                    CurrentPoint = pos;
                };

                // One marker and one line are added per drawn collection; ChangeZoomMode removes
                // them by shared index.
                onLoadMarkers.Add(onLoad);
                map.Pins.Add(onLoad);

                var heatline = new Polyline
                {
                    StrokeColor = markerColor,
                    StrokeWidth = 10f
                };
                foreach (PointWithTime position in positions)
                {
                    heatline.Geopath.Add(position.ToPosition());
                }
                // The line is stored only in onLoadLines; this method does not add it to
                // map.MapElements.
                onLoadLines.Add(heatline);

            }

        }

        /// <summary>
        /// Fills the $1 placeholder of four localized templates and passes the texts to
        /// MapClassWithTI.ShowInfoPopup. Hiding the info button and clearing isTimerGoing lets the
        /// step buttons work again.
        /// </summary>
        private async void btnInfo_Clicked(object sender, EventArgs e)
        {
            infoButton.IsVisible = false;
            isTimerGoing = false;

            if (lastPopup != null)
            {
                lastPopup.IsOpen = false;
            }

            var resultRemains = "";
            var resultPlace = "";
            var resultStart = "";
            var resultDescription = "";

            resultRemains += AppResources.MapInfo;
            await Device.InvokeOnMainThreadAsync(delegate { });

            //TRACK COUNTING

            string recorderText = AppResources.Track + ": ";
            DataRecorderContainer recorderContainer = null;

            int countTrack = DataRecorderLibrary.containers.Count;
            int countRemain = DataRecorderLibrary.containers.Count;

            // With a current container, countRemain counts only other containers. If the current
            // one is hidden, every other visible container counts. If it is not hidden, only other
            // visible containers from the same year with a different month count. Example: five
            // containers, current one visible. Of the other four, one is hidden, one shares its
            // month, one is from another year and one is from another month of the same year,
            // giving countRemain 1 of countTrack 5.
            if (DataRecorderLibrary.currentDataRecorderContainer != null)
            {

                countRemain = 0;

                foreach (var container in DataRecorderLibrary.containers)
                {

                    if (container == DataRecorderLibrary.currentDataRecorderContainer)
                    {
                        recorderContainer = container;
                        continue;
                    }

                    if (DataRecorderLibrary.currentDataRecorderContainer.isHiden)
                    {
                        if (container.isHiden == false)
                        {
                            countRemain++;
                        }
                    }
                    else
                    {
                        if (container.isHiden == true || container._month.ToString() == DataRecorderLibrary.currentDataRecorderContainer._month.ToString() || container._year != DataRecorderLibrary.currentDataRecorderContainer._year)
                        {
                            continue;
                        }
                        countRemain++;
                    }

                }

                if (DataRecorderLibrary.currentDataRecorderContainer.isHiden)
                {
                    recorderText += AppResources.String48;
                }
                else
                {

                    // A visible current container is named by its month when its year is the
                    // present year, otherwise by its year.
                    if (DataRecorderLibrary.currentDataRecorderContainer._year == DateTime.Now.Year)
                    {
                        recorderText += DataRecorderLibrary.currentDataRecorderContainer._month.ToString();
                    }
                    else
                    {
                        recorderText += DataRecorderLibrary.currentDataRecorderContainer._year;
                    }

                }
            }
            else
            {

                // Without a current container, countRemain is the total less the hidden ones: 5
                // containers with 2 hidden gives 3.
                recorderText += AppResources.String41;

                foreach (var container in DataRecorderLibrary.containers)
                {

                    if (container.isHiden == true)
                    {
                        countRemain--;
                    }
                }
            }
            recorderText += " (" + AppResources.RemainsForSale + ": " + countRemain.ToString() + " " + AppResources.In + " " + countTrack.ToString() + ")";

            resultRemains = resultRemains.Replace("$1", recorderText);

            // recorderContainer is set only when the current container is found in the list;
            // otherwise the place, start and description texts stay empty.
            if (recorderContainer != null)
            {

                //FROM
                resultPlace = AppResources.MapInfoPlace;

                string from = "";

                // A null or empty commentFrom falls back to the stored coordinates formatted by
                // LocationToString.
                if (recorderContainer.commentFrom != null && recorderContainer.commentFrom.Length > 0)
                {
                    from = recorderContainer.commentFrom;
                }
                else
                {
                    from = LocationToString(recorderContainer.latitude, recorderContainer.longitude);
                }

                resultPlace = resultPlace.Replace("$1", from);

                //START DATA
                resultStart = AppResources.MapInfoStart;

                resultStart = resultStart.Replace("$1", recorderContainer._metadata.Date.ToShortDateString() + " " + recorderContainer._metadata.Date.ToShortTimeString());

                //DESCRIPTION
                resultDescription = AppResources.MapInfoDescription;

                // Only a null comment is replaced by the String52 resource; an empty comment is
                // kept as it is.
                resultDescription = resultDescription.Replace("$1", recorderContainer.comment ?? AppResources.String52);
            }

            MapClassWithTI.ShowInfoPopup(resultRemains, resultPlace, resultStart, resultDescription, infoButton, AppResources.TrackInfo);
        }

        /// <summary>
        /// nextZoom advances the shared zoom mode and returns its image. Entering ColoredLine
        /// clears every map element but leaves the pins and the tracking lists as they are.
        /// </summary>
        private void ChangeZoomMode()
        {
            zoomModeButton.Image = MapZoomLevelManager.instance.nextZoom();

            if (MapZoomLevelManager.instance.SelectedZoomLevel == MapZoomLevel.ColoredLine)
            {
                map.MapElements.Clear();

                return;
            }

            // This loop uses onLoadLines.Count to index onLoadMarkers, so both lists must stay the
            // same length. Both lists and the start and finish pins are emptied before the redraw,
            // so each redraw replaces the previous set.
            for (int i = onLoadLines.Count - 1; i >= 0; i--)
            {
                map.Pins.Remove(onLoadMarkers[i]);
                map.MapElements.Remove(onLoadLines[i]);
            }
            onLoadMarkers.Clear();
            onLoadLines.Clear();
            foreach (Pin marker in startFinishMarkers)
            {
                map.Pins.Remove(marker);
            }
            startFinishMarkers.Clear();

            // Clearing map elements after the pin redraw leaves the new pins alone, since they
            // live in map.Pins. It drops the previous mode's lines or circles before
            // DrawLineForAll adds new ones.
            DrawLineStartingExistingAndSetPositionsForSelected();
            map.MapElements.Clear();
            DrawLineForAll();
        }


        private void zoomModeButton_Clicked(object sender, EventArgs e)
        {
            ChangeZoomMode();
        }


        /// <summary>
        /// Acts only after a popup has been shown. When lastMarkerDidnClicked is set, the tap just
        /// closes the popup and clears the flag. Otherwise it also shows the info button and sets
        /// isTimerGoing, which blocks NextStep and PrevStep.
        /// </summary>
        private void Map_MapClicked(object sender, MapClickedEventArgs e)
        {
            if (lastPopup != null)
            {
                lastPopup.IsOpen = false;
                if (lastMarkerDidnClicked)
                {
                    lastMarkerDidnClicked = false;
                }
                else
                {
                    infoButton.IsVisible = true;
                    isTimerGoing = true;
                }
            }
        }

        /// <summary>
        /// The axis range start becomes the SpeedArray value at the index of the constrained point
        /// nearest to selectedPoint, so SpeedArray needs at least as many entries as that list.
        /// Both label spans use "F" formatting; under a two-decimal culture, 12.3456 shows as
        /// 12.35.
        /// </summary>
        private void UpdateForPosition(PointWithTime selectedPoint)
        {
            numAxis.SplitPoints = null;
            numAxis.RangeStart = SpeedArray[MapClassWithTI.FindNearestPosedIndex(selectedPoint, MapClassWithTI.GetPointsConstrainedForOneRecord())];
            if (!isDragging)
            {
                timeLabel.LineBreakMode = Xamarin.Forms.LineBreakMode.WordWrap;
                timeLabel.FormattedText = new FormattedString();
                timeLabel.FormattedText.Spans.Add(new Span { Text = (numAxis.RangeStart).ToString("F"), ForegroundColor = r2Axis.FontIconColor });
                timeLabel.FormattedText.Spans.Add(new Span { Text = " " + SpeedArray[0].ToString("F"), ForegroundColor = Color.Black });
            }

            // Clears isTimerGoing so stepping works again. entryTime shows the point's time minus
            // the first point's time of the current container, which must be set and hold at least
            // one point.
            isTimerGoing = false;
            btnPlay.IsEnabled = true;
            SliderToIntervalIncrement(trackSlider, 100);
            entryTime.Text = (selectedPoint.time - (DataRecorderLibrary.currentDataRecorderContainer.points[0].time)).ToString();
        }

        /// <summary>
        /// Converts the slider time to a speed, moves the axis to it, then maps that speed back to
        /// a position that becomes MapClassWithTI.currentPoint. The marker is moved only if it
        /// already exists; this path never creates it.
        /// </summary>
        private void UpdateForTime(double time)
        {
            var speed = MapClassWithTI.SpeedFromTimeForOneRecord(time);
            numAxis.SplitPoints = null;
            numAxis.RangeStart = speed;
            if (!isDragging)
            {
                timeLabel.LineBreakMode = Xamarin.Forms.LineBreakMode.WordWrap;
                timeLabel.FormattedText = new FormattedString();
                timeLabel.FormattedText.Spans.Add(new Span { Text = numAxis.RangeStart.ToString("F"), ForegroundColor = r2Axis.FontIconColor });
                timeLabel.FormattedText.Spans.Add(new Span { Text = " " + SpeedArray[0].ToString("F"), ForegroundColor = Color.Black });
            }

            btnPlay.IsEnabled = true;
            var position = MapClassWithTI.PositionFromSpeedForOneRecord(speed);
            MapClassWithTI.currentPoint = position;
            if (currentMarker != null)
            {
                currentMarker.Position = position.ToPosition();
            }
        }

        /// <summary>
        /// Creates the shared marker on first use, labelled CurrentPosition, and on every call
        /// moves it to MapClassWithTI.currentPoint.
        /// </summary>
        private void UpdateMapMarker()
        {
            if (currentMarker == null)
            {
                currentMarker = new Pin()
                {
                    Position = MapClassWithTI.currentPoint.ToPosition(),
                    Label = AppResources.CurrentPosition
                };
                map.Pins.Add(currentMarker);
            }
            currentMarker.Position = MapClassWithTI.currentPoint.ToPosition();
        }

        private void UpdateCurrentGeoposition()
        {

        }

        /// <summary>
        /// Every axis label gets transparent text and background, so the axis still scales the
        /// chart but its labels cannot be seen.
        /// </summary>
        private void numAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            e.LabelStyle.TextColor = Color.Transparent;
            e.LabelStyle.BackgroundColor = Color.Transparent;

        }
    }
}
