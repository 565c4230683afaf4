/*
 * Shows a recorded track on a map beside a Syncfusion speed-over-time chart and a range slider
 * that follows the chart's axis. The constructor applies theme colours and builds chart series
 * from the container's selected records. It subscribes to MessagingCenter so a position marker
 * follows position messages, and, unless the zoom mode is ColoredLine, it draws pins and
 * polylines. Step buttons, the slider and marker taps all lead to UpdateForPosition or
 * UpdateForTime and to UpdateMapMarker, which share MapClassWithTI.currentPoint. The zoom button
 * cycles the zoom level and rebuilds the map, keeping onLoadMarkers, onLoadLines and
 * startFinishMarkers in step with what the map holds.
 */
using System;
using System.Collections.Generic;
using CaltaZo.Help;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;
using Syncfusion.SfRangeSlider.XForms;
using Syncfusion.SfChart.XForms;
using System.Linq;
using Device = Xamarin.Forms.Device;
using AppResources = CaltaZo.Localizations.Resources;

namespace CaltaZo.DataRecorder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapWithMultiChartV2 : ContentPage
    {

        public MapWithMultiChartV2(IDataRecordContainer Recorder, List<PointWithTime> allPositions)
        {
            // Keeps AccentPicker_SelectedIndexChanged from acting on picker events raised while
            // the page is still being built; it is set to true as the last step of this
            // constructor.
            isFinishedInitialize = false;

            // Must run before any named XAML element such as secondDP2, numAxis, map or
            // zoomModeButton is touched, because those fields are only assigned here.
            InitializeComponent();

            this.SizeChanged += MapWithMultiChartV2_SizeChanged;



            // Theme colours come from the shared DataRecorderLibrary.currentTheme, so the page
            // reflects whatever theme was current when it was constructed.
            this.BackgroundColor = DataRecorderLibrary.currentTheme.background;

            secondDP2.BackgroundColor = DataRecorderLibrary.currentTheme.background2;
            fpsLabel.TextColor = DataRecorderLibrary.currentTheme.text1;

            horizontalGrid2.BackgroundColor = DataRecorderLibrary.currentTheme.background2;

            base.OnAppearing();

            // One label style carrying the theme's text colour is assigned to numAxis as its
            // default.
            Syncfusion.SfChart.XForms.ChartAxisLabelStyle style = new Syncfusion.SfChart.XForms.ChartAxisLabelStyle
            {
                TextColor = DataRecorderLibrary.currentTheme.text1
            };

            numAxis.LabelStyle = style;

            // The button icon shows the saved zoom level. For unpaid users the next block swaps in
            // the ColoredLine icon, but SelectedZoomLevel itself is left unchanged.
            MapZoomLevel zoom = MapZoomLevelManager.instance.SelectedZoomLevel;
            zoomModeButton.Image = MapZoomLevelManager.instance.MapZoomLevelToImageSource(zoom);

            zoomModeButton.BackgroundColor = DataRecorderLibrary.currentTheme.buttonBackground;


            if (!App.IsPaid)
            {
                zoomModeButton.Image = MapZoomLevelManager.instance.MapZoomLevelToImageSource(MapZoomLevel.ColoredLine);
            }

            // Walks the collections from last to first and keeps only the visible ones. The Sort
            // call below then sets the final order using the element type's own comparison.
            List<DataRecordElementCollectionWithContainerReference> visibleCollection = new List<DataRecordElementCollectionWithContainerReference>();
            for (int i = Recorder.collections.Count - 1; i >= 0; i--)
            {
                if (Recorder.collections[i].visible)
                {
                    visibleCollection.Add(Recorder.collections[i]);
                }
            }
            visibleCollection.Sort();
            // Exactly two visible collections use the single-series layout; any other count,
            // including zero or one, uses the multi-series layout. Both builders read element 0 of
            // the selected records and element 1 of this sorted list.
            if (visibleCollection.Count == 2)
            {
                BuildInterfaceFor2Units(Recorder, visibleCollection);
            }
            else
            {
                BuildInterfaceForManyUnits(Recorder, visibleCollection);
            }

            // Creates the position pin the first time a message arrives and only moves it
            // afterwards. It shares currentMarker with UpdateMapMarker, so whichever of the two
            // runs first decides the pin's label.
            Action<object, PointWithTime> positionChanged = (sender, newPosition) =>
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
            };
            MessagingCenter.Instance.Subscribe<object, PointWithTime>(this, "ProgressComponentInMapWithMultiChartV2PositionChanged", positionChanged);

            // The selected-time message is subscribed with a handler that has an empty body.
            MessagingCenter.Instance.Subscribe<object, double>(this, "ProgressComponentInMapWithMultiChartV2SelectedTimeChanged", (sender, newTime) =>
            {

            });

            // Removing both subscriptions while the page is hidden stops MessagingCenter from
            // delivering position messages to an off-screen page.
            this.Disappearing += (sender, e) =>
            {
                MessagingCenter.Instance.Unsubscribe<object, PointWithTime>(this, "ProgressComponentInMapWithMultiChartV2PositionChanged");
                MessagingCenter.Instance.Unsubscribe<object, double>(this, "ProgressComponentInMapWithMultiChartV2SelectedTimeChanged");
            };
            // Unsubscribing before subscribing again means that on the first appearance, which
            // follows the constructor's own subscriptions, each message key holds a single
            // subscription for this page and is handled once.
            this.Appearing += (sender, e) =>
            {
                MessagingCenter.Instance.Unsubscribe<object, PointWithTime>(this, "ProgressComponentInMapWithMultiChartV2PositionChanged");
                MessagingCenter.Instance.Unsubscribe<object, double>(this, "ProgressComponentInMapWithMultiChartV2SelectedTimeChanged");
                MessagingCenter.Instance.Subscribe<object, PointWithTime>(this, "ProgressComponentInMapWithMultiChartV2PositionChanged", positionChanged);
                MessagingCenter.Instance.Subscribe<object, double>(this, "ProgressComponentInMapWithMultiChartV2SelectedTimeChanged", (s, newTime) => { });
            };
            // Hidden at start; Map_MapClicked shows it again after a popup is closed by a map tap,
            // and btnInfo_Clicked hides it once more.
            infoButton.IsVisible = false;

            MapClassWithTI.HideDetectFeatures();

            // In ColoredLine mode no pins or polylines are drawn here; ChangeZoomMode likewise
            // clears all map elements when it switches into that mode.
            if (MapZoomLevelManager.instance.SelectedZoomLevel != MapZoomLevel.ColoredLine)
            {
                // Pins and the per-collection heat lines are built first, then the track polylines
                // for every visible collection.
                DrawLineStartingExistingAndSetPositionsForSelected();
                DrawLineForAll();
            }

            isFinishedInitialize = true;

        }

        /// <summary>
        /// When screenSizeHelper reports that the size change came from the device, the detector is
        /// reset and the layout buttons are left alone. Otherwise the buttons are set up again in
        /// their non-expanded state.
        /// </summary>
        private void MapWithMultiChartV2_SizeChanged(object sender, EventArgs e)
        {
            if (screenSizeHelper.IsScreenSizeChangedByDevice())
            {
                screenSizeHelper.ResetScreenSizeChangeDetector();
                return;
            }

            mapLayoutButtons.SetupVisibleLayoutButtons(TypeOfWindow.MapWithMultiChartV2, false);
        }

        /// <summary>
        /// Runs only on platforms other than iOS. It ignores events raised before initialisation
        /// has finished and events with no selection (index -1). A theme whose background differs
        /// from the current one is refused: an alert is shown and the picker is put back on the
        /// current theme's index. That reset raises this handler again, and because the backgrounds
        /// then match, the current theme is saved again and the splitter bar is redrawn.
        /// </summary>
        private void AccentPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform != Device.iOS)
            {
                if (!isFinishedInitialize)
                {
                    return;
                }
                if (accentPicker.SelectedIndex < 0)
                {
                    return;
                }
                // Read before the theme changes so the splitter bar is redrawn with the same index
                // it used before.
                var lastIndex = MapClassWithTI.depenceWordIndex;
                var currentTheme = DataRecorderLibrary.themeManager.Themes[accentPicker.SelectedIndex];
                if (currentTheme.background != DataRecorderLibrary.currentTheme.background)
                {
                    DisplayAlert(AppResources.Error2, AppResources.ThemeLoadError, AppResources.Ok);
                    accentPicker.SelectedIndex = DataRecorderLibrary.themeManager.Themes.IndexOf(DataRecorderLibrary.currentTheme);
                    return;
                }
                if (accentPicker.SelectedIndex != -1)
                {
                    DataRecorderLibrary.currentTheme = currentTheme;
                    DataRecorderLibrary.SaveAppSettings();
                    MapClassWithTI.RdbToSplitterBar(MapClassWithTI.GetCurrentPosition().rdbData, thirdDP2, lastIndex);
                }
            }
        }

        /// <summary>
        /// Write-only. It refreshes the chart and labels for the given point, then moves the marker
        /// to MapClassWithTI.currentPoint, which this setter does not assign. It is set when an
        /// on-load pin is tapped.
        /// </summary>
        public PointWithTime CurrentPoint
        {
            set
            {
                UpdateForPosition(value);
                UpdateMapMarker();
            }
        }

        /// <summary>
        /// Filled by the interface builders from the first selected record. UpdateForPosition
        /// indexes it with the nearest-point index over GetPointsConstrainedForOneRecord, so it
        /// needs an entry for every index of that list, and element 0 is shown in the time label.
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
        /// Only toggles which of the play and pause buttons is visible; unpaid users get no change
        /// at all.
        /// </summary>
        public bool IsPlaying
        {

            set
            {
                if (!App.IsPaid)
                {
                    return;
                }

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
        /// Does nothing for unpaid users or while isTimerGoing is set, a flag that Map_MapClicked
        /// sets and UpdateForPosition and btnInfo_Clicked clear. It advances one point in the
        /// constrained list and stops at the end: with 5 points and the current one at index 4, the
        /// index becomes 5 and is clamped back to 4. A current point missing from the list gives
        /// IndexOf -1, which becomes 0, the first point.
        /// </summary>
        public void NextStep()
        {

            if (!App.IsPaid)
            {
                return;
            }

            if (isTimerGoing)
            {
                return;
            }

            var currentIndex = MapClassWithTI.GetPointsConstrainedForOneRecord().IndexOf(MapClassWithTI.GetCurrentPosition());
            currentIndex++;

            // Clamping to Count - 1 keeps the index valid for any non-empty list; an empty list
            // makes the index -1.
            if (currentIndex >= MapClassWithTI.GetPointsConstrainedForOneRecord().Count)
            {
                currentIndex = MapClassWithTI.GetPointsConstrainedForOneRecord().Count - 1;
            }

            MapClassWithTI.currentPoint = MapClassWithTI.GetPointsConstrainedForOneRecord()[currentIndex];

            // The marker moves first, then the geoposition hook runs, then the chart and labels
            // follow the newly stored current point.
            UpdateMapMarker();
            UpdateCurrentGeoposition();
            UpdateForPosition(MapClassWithTI.currentPoint);
        }

        /// <summary>
        /// Same guards as NextStep, stepping backwards and stopping at the first point. A current
        /// point at index 0 gives -1, which is clamped back to 0, so it stays put. A point not
        /// found in the list is left at -1, clamped to 0, and so jumps to the first point.
        /// </summary>
        public void PrevStep()
        {

            if (!App.IsPaid)
            {
                return;
            }

            if (isTimerGoing)
            {
                return;
            }

            var currentIndex = MapClassWithTI.GetPointsConstrainedForOneRecord().IndexOf(MapClassWithTI.GetCurrentPosition());
            if (currentIndex != -1)
            {
                currentIndex--;
            }

            if (currentIndex < 0)
            {
                currentIndex = 0;
            }
            // An empty list fails this check, so currentPoint is left unchanged and the updates
            // below run for the existing point.
            if (currentIndex < MapClassWithTI.GetPointsConstrainedForOneRecord().Count)
            {
                MapClassWithTI.currentPoint = MapClassWithTI.GetPointsConstrainedForOneRecord()[currentIndex];
            }

            UpdateMapMarker();
            UpdateCurrentGeoposition();
            UpdateForPosition(MapClassWithTI.currentPoint);
        }

        /// <summary>
        /// Paid users only. The value is used only when it is boxed as a float; other types are
        /// ignored. The float is widened to double for UpdateForTime.
        /// </summary>
        private void Slider_ValueChanging(object sender, Syncfusion.SfRangeSlider.XForms.ValueEventArgs e)
        {

            if (!App.IsPaid)
            {
                return;
            }

            if (e.Value is float f)
            {
                UpdateForTime(f);
            }
        }

        /// <summary>
        /// While isDragging is true, UpdateForPosition and UpdateForTime return at once, so chart
        /// and labels stay frozen during the drag. DragCompleted only clears the flag and starts no
        /// refresh itself.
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
        /// Builds one fast line series from the first selected record, plotting its records' "time"
        /// against "speed" and coloured with the second visible collection's colour. The slider
        /// r2Axis is bound to numAxis so its maximum, interval and range start follow the axis's
        /// Maximum, Interval and Minimum. Clearing chart.Series first leaves this series as the
        /// only one on the chart.
        /// </summary>
        void BuildInterfaceFor2Units(IDataRecordContainer Recorder, List<DataRecordElementCollectionWithContainerReference> visibleCollection)
        {

            List<IDataRecord> selectedRecords = Recorder.GetSelectedElements();

            IDataRecord rec = selectedRecords[0];
            // The container's metadata date is passed in when the speeds are converted to a double
            // array for SpeedArray.
            SpeedArray = rec.GetDataAsArrayOfDouble(DataRecorderLibrary.currentDataRecorderContainer._metadata.Date);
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

            r2Axis.SetBinding(SfRangeSlider.MaximumProperty, new Binding { Path = "Maximum", Source = numAxis, Mode = BindingMode.Default });
            r2Axis.SetBinding(SfRangeSlider.IntervalProperty, new Binding { Path = "Interval", Source = numAxis, Mode = BindingMode.Default });
            r2Axis.SetBinding(SfRangeSlider.RangeStartProperty, new Binding { Path = "Minimum", Source = numAxis, Mode = BindingMode.Default });

            chart.Series.Clear();
            chart.Series.Add(s);


            timeLabel.IsVisible = true;
            timeLabelOnloadFile.IsVisible = true;

        }

        /// <summary>
        /// The first selected record is drawn exactly as in the two-collection layout. Each further
        /// record i gets its own series with a new NumericalAxis as its Y axis, so each is scaled
        /// on its own, and it is coloured with visibleCollection[i + 1]. With 3 selected records,
        /// for example, the colours come from visible positions 1, 2 and 3, so the visible list
        /// needs at least one more entry than there are selected records.
        /// </summary>
        void BuildInterfaceForManyUnits(IDataRecordContainer Recorder, List<DataRecordElementCollectionWithContainerReference> visibleCollection)
        {

            List<IDataRecord> selectedRecords = Recorder.GetSelectedElements();

            IDataRecord rec1 = selectedRecords[0];
            var date1 = DataRecorderLibrary.currentDataRecorderContainer._metadata.Date;
            SpeedArray = rec1.GetDataAsArrayOfDouble(date1);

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

            // The loop starts at 1 because record 0 already has series s1 on the primary axis.
            int N = selectedRecords.Count;
            for (int i = 1; i < N; i++)
            {
                IDataRecord rec = selectedRecords[i];

                FastLineSeries si = new FastLineSeries()
                {
                    YBindingPath = "speed",
                    XBindingPath = "time",
                    Color = visibleCollection[i + 1].color.ToFormsColor(),
                    ItemsSource = null
                };

                si.ItemsSource = rec.records;

                NumericalAxis axis = new NumericalAxis();
                si.YAxis = axis;

                chart.Series.Add(si);

            }
#pragma warning restore CS0618 // Тип или член устарел

            timeLabel.IsVisible = true;
            timeLabelOnloadFile.IsVisible = true;

        }

        /// <summary>
        /// In Line mode each visible collection draws its own polypoints. In every other mode each
        /// visible collection draws the same GetPointsConstrainedForSelected list in its own
        /// colour, so that list is drawn once per visible collection. The thickness passed on is
        /// lineThickness + 0.05, so 1 becomes 1.05.
        /// </summary>
        private void DrawLineForAll()
        {

            if (MapZoomLevelManager.instance.SelectedZoomLevel == MapZoomLevel.Line)
            {

                for (int i = 0; i < DataRecordElementCollectionList.instance.collections.Count; i++)
                {
                    if (DataRecordElementCollectionList.instance.collections[i].visible)
                    {
                        DrawPointsAsPolylines((DataRecordElementCollectionList.instance.collections[i].polypoints), DataRecordElementCollectionList.instance.collections[i].color.ToFormsColor(), (double)DataRecordElementCollectionList.instance.collections[i].lineThickness + 0.05);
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
                        DrawPointsAsPolylines(linePoints, DataRecordElementCollectionList.instance.collections[i].color.ToFormsColor(), (double)DataRecordElementCollectionList.instance.collections[i].lineThickness + 0.05);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the points at changes between points with data and points without. At each
        /// change, the open line closes and a new one starts with the next point. For example, the
        /// pattern no,no,yes,yes,no,yes gives [p0,p1], [p2,p3], [p4] and [p5].
        /// </summary>
        private void DrawPointsAsPolylines(List<PointWithTime> positions, Xamarin.Forms.Color color, double thickness)
        {

            if (positions.Count <= 0)
            {
                return;
            }

            // Each inner list becomes one Polyline. A split happens after point i is added, and
            // only when a point i + 1 exists, so every list holds at least one point.
            List<List<Position>> siftedPoints = new List<List<Position>>();

            List<Position> currentLine = new List<Position>();
            for (int iSurface = 0; iSurface < positions.Count; iSurface++)
            {
                Position currentPosition = positions[iSurface].ToPosition();
                currentLine.Add(currentPosition);

                if (iSurface + 1 < positions.Count &&
                   positions[iSurface].AnyData() == false && positions[iSurface + 1].AnyData() == true)
                {
                    siftedPoints.Add(currentLine);
                    currentLine = new List<Position>();
                }

                if (iSurface + 1 < positions.Count &&
                    positions[iSurface].AnyData() == true && positions[iSurface + 1].AnyData() == false)
                {
                    siftedPoints.Add(currentLine);
                    currentLine = new List<Position>();
                }

            }

            // List<T> compares by reference, and the line still open after the loop was never
            // added inside it, so this check always appends it; it holds at least the last point.
            if (!siftedPoints.Contains(currentLine))
            {
                siftedPoints.Add(currentLine);
            }

            foreach (List<Position> positionsV2 in siftedPoints)
            {

                // The width grows with the numeric value of the selected zoom level. For a level
                // whose value is 2 and a thickness of 1.05, the width is (1 + 0.25 + 3) × 1.05 =
                // 4.4625.
                Polyline linear = new Polyline
                {
                    StrokeColor = color,
                    StrokeWidth = (float)(((float)MapZoomLevelManager.instance.SelectedZoomLevel / 2.0f) + 0.25 + 3.0) * (float)thickness
                };
                foreach (Position position in positionsV2)
                {
                    linear.Geopath.Add(position);
                }
                map.MapElements.Add(linear);

            }




        }

        /// <summary>
        /// For each visible collection this takes the default selected element indexes, or the
        /// selected ones when there are no defaults, and turns them into points. Collections that
        /// end up with no points are skipped. Each remaining collection gets start, finish and
        /// on-load pins and a 10-wide heat line in its colour. The heat line is stored only in
        /// onLoadLines, not added to map.MapElements, while each on-load pin goes to onLoadMarkers,
        /// so both lists grow by one per collection.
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
                        positions.Add(MapClassWithTI.GetPositionByRecordAndElementIndex(collection.recordIndex, i));
                    }
                }
                else
                {

                    foreach (int i in collection.container.defaultSelectedElementIndexes)
                    {
                        positions.Add(MapClassWithTI.GetPositionByRecordAndElementIndex(collection.recordIndex, i));
                    }

                }

                // Computed before the empty check below; the 0.7 alpha is used for both the heat
                // line and OurPlaceMarkers.
                var markerColor = collection.color.ToFormsColor().WithAlpha(0.7);

                if (positions.Count <= 0)
                {
                    continue;
                }

                // Of the returned points, index 0 is used for the on-load pin, 2 for the start pin
                // and 3 for the finish pin; index 1 is not read here.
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
                // Recorded in startFinishMarkers so ChangeZoomMode can take these pins off the map
                // before it redraws.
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
                // pos is declared inside the loop body, so each pin's handler captures its own
                // collection's point and sets it through CurrentPoint.
                onLoad.MarkerClicked += delegate
                {
                    CurrentPoint = pos;
                };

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
                onLoadLines.Add(heatline);

            }

        }

        /// <summary>
        /// Hides the info button, clears isTimerGoing so stepping works again and closes any open
        /// popup. It then builds up to four texts by replacing "$1" in resource templates and
        /// passes them to MapClassWithTI.ShowInfoPopup.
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

            // countRemain starts at the total and is either recounted from zero when there is a
            // current container, or reduced by the number of hidden containers when there is none.
            int countTrack = DataRecorderLibrary.containers.Count;
            int countRemain = DataRecorderLibrary.containers.Count;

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

                    // When the current container is hidden, every other non-hidden container
                    // counts. Otherwise a container counts only if it is not hidden, is in the
                    // same year and is in a different month. For example, with the current
                    // container in month 3 of year Y, a visible container in month 2 of Y counts,
                    // while one in month 3 of Y, one from another year or a hidden one does not.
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

                // The label names the hidden state with String48. Otherwise it shows the month
                // when the container's year is the current year, and the year itself when it is
                // not.
                if (DataRecorderLibrary.currentDataRecorderContainer.isHiden)
                {
                    recorderText += AppResources.String48;
                }
                else
                {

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

                recorderText += AppResources.String41;

                foreach (var container in DataRecorderLibrary.containers)
                {

                    if (container.isHiden == true)
                    {
                        countRemain--;
                    }
                }
            }
            // Yields, for example, "Track: 3 (RemainsForSale: 1 In 5)" with the localized words,
            // where 5 is the total number of containers.
            recorderText += " (" + AppResources.RemainsForSale + ": " + countRemain.ToString() + " " + AppResources.In + " " + countTrack.ToString() + ")";

            resultRemains = resultRemains.Replace("$1", recorderText);

            // recorderContainer is set only when the current container is found in
            // DataRecorderLibrary.containers. Otherwise the place, start and description texts
            // stay empty strings.
            if (recorderContainer != null)
            {

                //FROM
                resultPlace = AppResources.MapInfoPlace;

                string from = "";

                // A null or empty commentFrom falls back to the coordinates formatted by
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

                // Start time is the metadata date in the culture's short date and short time
                // formats, joined by a space.
                resultStart = resultStart.Replace("$1", recorderContainer._metadata.Date.ToShortDateString() + " " + recorderContainer._metadata.Date.ToShortTimeString());

                //DESCRIPTION
                resultDescription = AppResources.MapInfoDescription;

                // Only a null comment falls back to String52; an empty comment is inserted as it
                // is.
                resultDescription = resultDescription.Replace("$1", recorderContainer.comment ?? AppResources.String52);
            }

            MapClassWithTI.ShowInfoPopup(resultRemains, resultPlace, resultStart, resultDescription, infoButton, AppResources.TrackInfo);
        }

        /// <summary>
        /// nextZoom advances the shared zoom level and returns the icon for it. In ColoredLine mode
        /// every map element is cleared and the method returns early, so the pins and the three
        /// tracking lists are left as they are.
        /// </summary>
        private void ChangeZoomMode()
        {
            zoomModeButton.Image = MapZoomLevelManager.instance.nextZoom();

            if (MapZoomLevelManager.instance.SelectedZoomLevel == MapZoomLevel.ColoredLine)
            {
                map.MapElements.Clear();

                return;
            }

            // Removes entries by shared index, so onLoadMarkers and onLoadLines must stay the same
            // length. Both lists and the start and finish pins are emptied before the redraw, so
            // each redraw replaces the previous set.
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

            // The pins are rebuilt before the clear because this call adds no map elements. The
            // clear then removes the previous polylines, and DrawLineForAll draws the new ones.
            DrawLineStartingExistingAndSetPositionsForSelected();
            map.MapElements.Clear();
            DrawLineForAll();
        }


        private void zoomModeButton_Clicked(object sender, EventArgs e)
        {
            ChangeZoomMode();
        }


        /// <summary>
        /// Acts only once a popup has been shown. A tap closes it, then either consumes a pending
        /// lastMarkerDidnClicked flag or shows the info button and sets isTimerGoing. While that
        /// flag is set, NextStep and PrevStep do nothing until UpdateForPosition or btnInfo_Clicked
        /// clears it.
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
        /// Does nothing while the slider thumb is being dragged. It moves numAxis.RangeStart to the
        /// speed at the recorded point nearest selectedPoint, then writes the label as two spans:
        /// that speed in the slider's icon colour, followed by SpeedArray[0] in black. "F" uses the
        /// culture's default number of decimals, so 12.5 shows as "12.50" under en-US.
        /// </summary>
        private void UpdateForPosition(PointWithTime selectedPoint)
        {
            if (isDragging)
            {
                return;
            }
            numAxis.SplitPoints = null;
            numAxis.RangeStart = SpeedArray[MapClassWithTI.FindNearestPosedIndex(selectedPoint, MapClassWithTI.GetPointsConstrainedForOneRecord())];
            if (!isDragging)
            {
                timeLabel.LineBreakMode = Xamarin.Forms.LineBreakMode.WordWrap;
                timeLabel.FormattedText = new FormattedString();
                timeLabel.FormattedText.Spans.Add(new Span { Text = (numAxis.RangeStart).ToString("F"), ForegroundColor = r2Axis.FontIconColor });
                timeLabel.FormattedText.Spans.Add(new Span { Text = " " + SpeedArray[0].ToString("F"), ForegroundColor = Color.Black });
            }

            // Clearing isTimerGoing here is what lets NextStep and PrevStep run again after a map
            // tap has set it.
            isTimerGoing = false;
            btnPlay.IsEnabled = true;
            SliderToIntervalIncrement(trackSlider, 100);
            // Elapsed time is the point's time minus the time of the current container's first
            // point; this line runs outside the try block below.
            entryTime.Text = (selectedPoint.time - (DataRecorderLibrary.currentDataRecorderContainer.points[0].time)).ToString();
            // Every exception from the splitter-bar, fps and health-state updates is caught and
            // discarded, so a failure there leaves the rest of those updates undone but does not
            // stop the page.
            try
            {
                // The splitter bar and fps label are refreshed only for paid users with rdb data
                // present; the health state is refreshed for everyone.
                if (MapClassWithTI.GetCurrentPosition().rdbData != null && App.IsPaid)
                {
                    MapClassWithTI.RdbToSplitterBar(MapClassWithTI.GetCurrentPosition().rdbData, thirdDP2, MapClassWithTI.GetLastIndex(MapClassWithTI.GetCurrentPosition().rdbData));
                    // "###0.0" always keeps one decimal and drops grouping, so 1234.56 shows as
                    // "1234.6" and 0.4 as "0.4".
                    fpsLabel.Text = MapClassWithTI.GetLastIndex(MapClassWithTI.GetCurrentPosition().rdbData).ToString("###0.0");
                }
                MapClassWithTI.UpdateHealthState(MapClassWithTI.GetCurrentPosition().userData, healthState);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The slider's counterpart of UpdateForPosition. It maps the time to a speed, then maps
        /// that speed back to a point on the single record, and stores that point in
        /// MapClassWithTI.currentPoint. The marker is moved only if it already exists, and the map
        /// is not re-centred. Unlike UpdateForPosition, it leaves isTimerGoing unchanged.
        /// </summary>
        private void UpdateForTime(double time)
        {
            if (isDragging)
            {
                return;
            }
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

            try
            {
                if (MapClassWithTI.GetCurrentPosition().rdbData != null && App.IsPaid)
                {
                    MapClassWithTI.RdbToSplitterBar(MapClassWithTI.GetCurrentPosition().rdbData, thirdDP2, MapClassWithTI.GetLastIndex(MapClassWithTI.GetCurrentPosition().rdbData));
                    fpsLabel.Text = MapClassWithTI.GetLastIndex(MapClassWithTI.GetCurrentPosition().rdbData).ToString("###0.0");
                }
                MapClassWithTI.UpdateHealthState(MapClassWithTI.GetCurrentPosition().userData, healthState);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Creates the current-position pin on first use, then re-centres the map on the pin and
        /// moves the pin to MapClassWithTI.currentPoint. The visible radius comes from the selected
        /// zoom level's kilometre value.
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

            map.MoveToRegion(MapSpan.FromCenterAndRadius(currentMarker.Position, Distance.FromKilometers(MapZoomLevelManager.instance.SelectedZoomLevel.ToKilometers())));

            currentMarker.Position = MapClassWithTI.currentPoint.ToPosition();
        }

        private void UpdateCurrentGeoposition()
        {

        }

        /// <summary>
        /// Each chart axis label gets a transparent text and background colour, so its labels are
        /// drawn invisibly.
        /// </summary>
        private void numAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
        {
            e.LabelStyle.TextColor = Color.Transparent;
            e.LabelStyle.BackgroundColor = Color.Transparent;
        }

        /// <summary>
        /// Sets the accelerometer indicator for the current point. When accel data exists, Triangle
        /// is placed at the XPosArray entry just before the first value that is at least accelY.
        /// With values [0.1, 0.5, 0.9] and accelY 0.6, the match is at index 2 and the entry at
        /// index 1 is used. A match at index 0 uses 0, and no match uses the last index. The
        /// remaining steps set the icon, the two value labels and the arrow and colour of midLine,
        /// using different inputs for live and recorded data.
        /// </summary>
        void DrawAccentLine(DataRecordElementCollectionWithContainerReference rec)
        {

            if (MapClassWithTI.GetCurrentPosition().accel != null)
            {
                double[] accelArray1 = MapClassWithTI.GetCurrentPosition().accel.GetDataAsArrayOfDouble();
                int countAccelArray1 = accelArray1.Length;

                double accelCurrent1X = MapClassWithTI.GetCurrentPosition().accelX;
                double accelCurrent1Y = MapClassWithTI.GetCurrentPosition().accelY;

                for (int i = 0; i < countAccelArray1; i++)
                {

                    if (accelArray1[i] >= accelCurrent1Y)
                    {

                        if (i <= 0)
                        {
                            Triangle.XPosProperty = 0;
                            break;
                        }

                        Triangle.XPosProperty = Triangle.XPosArray[i - 1];
                        break;

                    }

                    if (i >= countAccelArray1 - 1)
                    {
                        Triangle.XPosProperty = Triangle.XPosArray[i];
                        break;
                    }


                }
            }

            midLine.StrokeThickness = 6;
            midLine.HorizontalOptions = LayoutOptions.Center;

            double roundedAccel = 0;

            // For live data the icon follows accelZ: 1.0 or more gives Squat, -1.0 or less gives
            // Lift, and both of those reset Triangle to 0; anything in between gives NoSquat.
            if (MapClassWithTI.GetCurrentPosition().isLiveData)
            {
                if (MapClassWithTI.GetCurrentPosition().accelZ >= 1.0)
                {
                    Triangle.AccelIconName = "Squat";
                    Triangle.XPosProperty = 0;
                }
                else
                {
                    if (MapClassWithTI.GetCurrentPosition().accelZ <= -1.0)
                    {
                        Triangle.AccelIconName = "Lift";
                        Triangle.XPosProperty = 0;
                    }
                    else
                    {
                        Triangle.AccelIconName = "NoSquat";
                    }
                }


                // Each value is cut toward zero to one decimal while keeping its sign: 0.37
                // becomes 0.3 and -0.37 becomes -0.3. accelY's result goes to entryAccelX and
                // accelX's to entryAccelY, each with a sign-dependent prefix.
                if (MapClassWithTI.GetCurrentPosition().accelY > 0)
                {
                    roundedAccel = MapClassWithTI.GetCurrentPosition().accelY * 10.0;
                    roundedAccel = (int)roundedAccel;
                    roundedAccel /= 10.0;

                    entryAccelX.Text = AppResources.String85 + ": " + roundedAccel;
                }
                else
                {
                    roundedAccel = MapClassWithTI.GetCurrentPosition().accelY * (-10.0);
                    roundedAccel = (int)roundedAccel;
                    roundedAccel /= 10.0;
                    roundedAccel *= -1;

                    entryAccelX.Text = AppResources.String86 + ": " + roundedAccel;
                }
                if (MapClassWithTI.GetCurrentPosition().accelX < 0)
                {
                    roundedAccel = MapClassWithTI.GetCurrentPosition().accelX * -10.0;
                    roundedAccel = (int)roundedAccel;
                    roundedAccel /= 10.0;
                    roundedAccel *= -1;

                    entryAccelY.Text = AppResources.String87 + ": " + roundedAccel;
                }
                else
                {
                    roundedAccel = MapClassWithTI.GetCurrentPosition().accelX * 10.0;
                    roundedAccel = (int)roundedAccel;
                    roundedAccel /= 10.0;

                    entryAccelY.Text = AppResources.String88 + ": " + roundedAccel;
                }

                // roundedAccel now holds the truncated accelX, and the checks run in order, so the
                // first threshold met wins. For example, 5.3 gives the break arrow in blue, -2.7
                // gives the forward arrow in orange, and -1.2 gives no arrow.
                accelerometrArrow.Text = "";
                if (roundedAccel >= 6.0)
                {

                    accelerometrArrow.Text = AppResources.ArrowBreak;
                    midLine.Color = Color.Red;
                }
                else
                {
                    if (roundedAccel >= 5.0)
                    {

                        accelerometrArrow.Text = AppResources.ArrowBreak;
                        midLine.Color = Color.Blue;
                    }
                    else if (roundedAccel <= -3.2)
                    {
                        accelerometrArrow.Text = AppResources.ArrowForward;
                        midLine.Color = Color.Red;

                    }
                    else if (roundedAccel <= -2.5)
                    {
                        accelerometrArrow.Text = AppResources.ArrowForward;
                        midLine.Color = Color.Orange;

                    }
                    else if (roundedAccel <= -2.0)
                    {
                        accelerometrArrow.Text = AppResources.ArrowForward;
                        midLine.Color = Color.DarkOrange;

                    }
                    else if (roundedAccel <= -1.5)
                    {
                        accelerometrArrow.Text = AppResources.ArrowForward;
                        midLine.Color = Color.DarkSlateBlue;

                    }
                    else
                    {
                        accelerometrArrow.Text = "";
                    }

                    // Red arrows push midLine to the end and shift it 20 left; other colours push
                    // it to the start and shift it 20 right. With no arrow, the alignment and
                    // colour are left as they were.
                    if (accelerometrArrow.Text.Length > 0)
                    {

                        if (midLine.Color == Color.Red)
                        {
                            midLine.HorizontalTextAlignment = TextAlignment.Center;
                            midLine.HorizontalOptions = LayoutOptions.End;
                            midLine.TranslationX = -20;
                        }
                        else
                        {
                            midLine.HorizontalTextAlignment = TextAlignment.Center;
                            midLine.HorizontalOptions = LayoutOptions.Start;
                            midLine.TranslationX = 20;
                        }

                    }
                }
            }
            else
            {

                // Reads the records at index - 1 and index - 2, so the current point's index must
                // be at least 2.
                var y1 = rec.records[MapClassWithTI.GetCurrentPosition().index - 1].accelY;
                var x1 = rec.records[MapClassWithTI.GetCurrentPosition().index - 2].accelY;

                var y2 = rec.records[MapClassWithTI.GetCurrentPosition().index].accelX;
                var x2 = rec.records[MapClassWithTI.GetCurrentPosition().index - 1].accelX;

                // The angle is atan of the change in accelX over the change in accelY, both taken
                // between neighbouring records. A ratio of 0.5 gives about 0.4636, which reaches
                // the 0.45 red threshold. A zero denominator with a nonzero numerator gives ±π/2,
                // and 0/0 gives NaN, which fails every comparison and so shows no arrow.
                var arctan = System.Math.Atan(((y2 - y1) / 1) / ((x2 - x1) / 1));

                // For recorded data the icon follows accelX with thresholds of ±1.5 instead of
                // accelZ.
                if (MapClassWithTI.GetCurrentPosition().accelX >= 1.5)
                {
                    Triangle.AccelIconName = "Squat";
                    Triangle.XPosProperty = 0;
                }
                else
                {
                    if (MapClassWithTI.GetCurrentPosition().accelX <= -1.5)
                    {
                        Triangle.AccelIconName = "Lift";
                        Triangle.XPosProperty = 0;
                    }
                    else
                    {
                        Triangle.AccelIconName = "NoSquat";
                    }
                }

                // The same truncation toward zero as in the live branch is used, with accelX going
                // to entryAccelX and accelY to entryAccelY here.
                if (MapClassWithTI.GetCurrentPosition().accelX < 0)
                {
                    roundedAccel = MapClassWithTI.GetCurrentPosition().accelX * 10.0;
                    roundedAccel = (int)roundedAccel;
                    roundedAccel /= 10.0;

                    entryAccelX.Text = AppResources.String78 + ": " + roundedAccel;
                }
                else
                {
                    roundedAccel = MapClassWithTI.GetCurrentPosition().accelX * (-10.0);
                    roundedAccel = (int)roundedAccel;
                    roundedAccel /= 10.0;
                    roundedAccel *= -1;

                    entryAccelX.Text = AppResources.String77 + ": " + roundedAccel;
                }
                if (MapClassWithTI.GetCurrentPosition().accelY >= 0)
                {
                    roundedAccel = MapClassWithTI.GetCurrentPosition().accelY * 10.0;
                    roundedAccel = (int)roundedAccel;
                    roundedAccel /= 10.0;

                    entryAccelY.Text = AppResources.String80 + ": " + roundedAccel;
                }
                else
                {
                    roundedAccel = MapClassWithTI.GetCurrentPosition().accelY * -10.0;
                    roundedAccel = (int)roundedAccel;
                    roundedAccel /= 10.0;
                    roundedAccel *= -1;

                    entryAccelY.Text = AppResources.String82 + ": " + roundedAccel;
                }

                accelerometrArrow.Text = "";
                if (arctan >= 0.45)
                {
                    accelerometrArrow.Text = AppResources.ArrowBreak;
                    midLine.Color = Color.Red;
                }
                else
                {
                    if (arctan >= 0.30)
                    {
                        accelerometrArrow.Text = AppResources.ArrowBreak;
                        midLine.Color = Color.Orange;
                    }
                    else if (arctan <= -0.45)
                    {
                        accelerometrArrow.Text = AppResources.ArrowForward;
                        midLine.Color = Color.Red;
                    }
                    else if (arctan <= -0.30)
                    {
                        accelerometrArrow.Text = AppResources.ArrowForward;
                        midLine.Color = Color.Orange;
                    }
                    else
                    {
                        accelerometrArrow.Text = "";
                    }

                    if (accelerometrArrow.Text.Length > 0)
                    {

                        if (midLine.Color == Color.Red)
                        {
                            midLine.HorizontalTextAlignment = TextAlignment.Center;
                            midLine.HorizontalOptions = LayoutOptions.End;
                            midLine.TranslationX = -20;
                        }
                        else
                        {
                            midLine.HorizontalTextAlignment = TextAlignment.Center;
                            midLine.HorizontalOptions = LayoutOptions.Start;
                            midLine.TranslationX = 20;
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Stores 6 in iSeeMapPageWorksProperly and saves the settings before animating. The layout
        /// buttons stay hidden while four 250 ms moves run one after another, to offsets -483,
        /// -323, -483 and finally 0, about one second in all. The collapse button and the expanded
        /// button layout then appear.
        /// </summary>
        private async void expandButton_Clicked(object sender, EventArgs e)
        {
            screenSizeHelper.ResetScreenSizeChangeDetector();
            DataRecorderLibrary.iSeeMapPageWorksProperly = 6;
            DataRecorderLibrary.SaveAppSettings();
            expandButton.IsVisible = false;
            mapLayoutButtons.IsVisible = false;

            await this.TranslateGridTo(0, -710 + 227, 250, Easing.SinOut);
            await this.TranslateGridTo(0, -550 + 227, 250, Easing.SinOut);
            await this.TranslateGridTo(0, -710 + 227, 250, Easing.SinIn);
            await this.TranslateGridTo(0, 0, 250, Easing.SinIn);
            collapseButton.IsVisible = true;
            mapLayoutButtons.IsVisible = true;
            mapLayoutButtons.SetupVisibleLayoutButtons(TypeOfWindow.MapWithMultiChartV2, true);
        }

        /// <summary>
        /// Mirror of expandButton_Clicked. It stores 5, animates to offsets -483, -873, -483 and
        /// then 0, and finishes by showing the expand button and the non-expanded button layout.
        /// </summary>
        private async void collapseButton_Clicked(object sender, EventArgs e)
        {
            screenSizeHelper.ResetScreenSizeChangeDetector();
            DataRecorderLibrary.iSeeMapPageWorksProperly = 5;
            DataRecorderLibrary.SaveAppSettings();
            collapseButton.IsVisible = false;
            mapLayoutButtons.IsVisible = false;

            await this.TranslateGridTo(0, -710 + 227, 250, Easing.SinOut);
            await this.TranslateGridTo(0, -1100 + 227, 250, Easing.SinOut);
            await this.TranslateGridTo(0, -710 + 227, 250, Easing.SinIn);
            await this.TranslateGridTo(0, 0, 250, Easing.SinIn);
            expandButton.IsVisible = true;
            mapLayoutButtons.IsVisible = true;
            mapLayoutButtons.SetupVisibleLayoutButtons(TypeOfWindow.MapWithMultiChartV2, false);
        }
    }
}
