/*
 * Drives one tile of a live-data dashboard: a bordered view that shows a value with its title and
 * units, plus optional gauge, chart, min/max and average parts. Nearly every public property is
 * write-only, and its setter copies the value into mDashboardItemRuntimeObject, pushes it to the
 * matching child view when there is one, and raises PropertyChanged so listeners can react. A
 * LiveDataPIDModel attached through Model feeds alert and font changes back into the labels. Start
 * recolors the value and asks the polling thread to refresh its items. Tap, button and popup
 * handlers let the user select, nudge, resize, delete and finish editing the tile on one of ten
 * absolute-layout pages.
 */
using System;
using CaltaZo.Services;
using System.Collections.Generic;
using Xamarin.Forms;
using CaltaZo.Dashboard.DashboardPages;
using CaltaZo.Services.Views;
using Syncfusion.SfGauge.XForms;
using System.ComponentModel;
using Xamarin.Essentials;

using CaltaZo.ViewModels;
using System.Linq;
using Xamarin.Forms.Shapes;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Syncfusion.XForms.Border;

namespace CaltaZo.Dashboard
{
    public partial class DashboardItem : SfBorder, IDashboardItem, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor wires the three tap recognizers and creates the movement state before
        /// Init is called, so handlers and state already exist when the rest of initialization
        /// runs.
        /// </summary>
        public DashboardItem()
        {
            TapSingleGestureRecognizer.Tapped += TapSingleGestureRecognizer_Tapped;
            TapGestureRecognizer.Tapped += TapGestureRecognizer_Tapped;

            TapDoubleGestureRecognizer.Tapped += double_Tapped;

            // The movement state holds the drag position, the min/max tracking flags and the popup
            // placement. MoveFinished is subscribed here once, for the life of the tile.
            mMovementState = new Services.MovementService.MovementState();
            mMovementState.MoveFinished += MMovementState_MoveFinished;
            // This registration call runs once for every tile constructed, not once per app.
            DashboardManager.RegisterDashboardItemTypes();
            Init();
        }

        /// <summary>
        /// On a single tap, asks the container page to reset item selection, passing this tile,
        /// then marks this tile selected and shows the edit hint, but only while EditDone is false.
        /// Nothing happens when no container page is registered.
        /// </summary>
        private void TapSingleGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (Services.NavigationService.DashboardContainerPage != null)
            {
                Services.NavigationService.DashboardContainerPage.ResetDashboardItemsSelection(this);
                if (!EditDone)
                {
                    IsSelected = true;
                    ShowDragHintLayout();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the single-tap handler, for the plain tap recognizer.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (Services.NavigationService.DashboardContainerPage != null)
            {
                Services.NavigationService.DashboardContainerPage.ResetDashboardItemsSelection(this);
                if (!EditDone)
                {
                    IsSelected = true;
                    ShowDragHintLayout();
                }
            }
        }

        /// <summary>
        /// A double tap opens the container page's item selector for this tile, whatever EditDone
        /// is.
        /// </summary>
        private void double_Tapped(object sender, EventArgs e)
        {
            if (Services.NavigationService.DashboardContainerPage != null)
            {
                Services.NavigationService.DashboardContainerPage.ShowDashItemSelector(this);
            }
        }

        #region Runtime

        /// <summary>
        /// Every setter in this class routes its change notification through here, so an override
        /// in a derived class sees each property change the tile raises.
        /// </summary>
        protected virtual void NotifyPropertyChanged(string PropertyName)
        {
            OnPropertyChanged(PropertyName);
        }

        /// <summary>
        /// The red-line setters keep the stored runtime value and the RedLine range in step. Start
        /// and finish are scale values, so with a range of 0 to 8000, a start of 6500 and a finish
        /// of 8000 mark the top 1500 of the scale.
        /// </summary>
        public bool GaugeShowRedLine
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeShowRedLine = value;
                RedLine.IsVisible = value;
                NotifyPropertyChanged(nameof(GaugeShowRedLine));
            }
        }

        public double GaugeRedLineStart
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeRedLineStart = value;
                RedLine.StartValue = value;
                NotifyPropertyChanged(nameof(GaugeRedLineStart));
            }
        }

        public double GaugeRedLineFinish
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeRedLineFinish = value;
                RedLine.EndValue = value;
                NotifyPropertyChanged(nameof(GaugeRedLineFinish));
            }
        }

        public Color GaugeRedLineColor
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeRedLineColor = value;
                RedLine.Color = value;
                NotifyPropertyChanged(nameof(GaugeRedLineColor));
            }
        }

        // Frame design

        public bool ShowDefaultBackground
        {
            // True forces StrokeThickness to 0 and a fixed background color, which hides any frame
            // width set earlier through FrameSize. False only makes the background transparent and
            // leaves the stroke thickness as it was.
            set
            {
                mDashboardItemRuntimeObject.ShowDefaultBackground = value;
                if (value == true)
                {
                    StrokeThickness = 0;
                    BackgroundColor = Color.FromHex("#333044");
                }
                else
                {
                    BackgroundColor = Color.Transparent;
                }
                NotifyPropertyChanged(nameof(ShowDefaultBackground));
            }
        }

        public double FrameSize
        {
            set
            {
                mDashboardItemRuntimeObject.FrameSize = value;
                // FrameSize writes the border's StrokeThickness directly, and a later
                // ShowDefaultBackground of true resets it to 0.
                StrokeThickness = value;
                NotifyPropertyChanged(nameof(FrameSize));
            }
        }

        public Color FrameColor
        {
            set
            {
                mDashboardItemRuntimeObject.FrameColor = value;
                Stroke = value;
                NotifyPropertyChanged(nameof(FrameColor));
            }
        }

        /// <summary>
        /// Title color and size go straight to TitleLabel. The label's text is set by the PID_Id
        /// setter.
        /// </summary>
        public Color TitleTextColor
        {
            set
            {
                mDashboardItemRuntimeObject.TitleTextColor = value;
                TitleLabel.TextColor = value;
                NotifyPropertyChanged(nameof(TitleTextColor));
            }
        }

        public double TitleFontSize
        {
            set
            {
                mDashboardItemRuntimeObject.TitleFontSize = value;
                TitleLabel.FontSize = value;
                NotifyPropertyChanged(nameof(TitleFontSize));
            }
        }

        /// <summary>
        /// Only records the color in ValueNormalColor. The labels pick it up when
        /// UpdateValueTextColor runs, for example when a model is attached or an alert clears.
        /// </summary>
        public Color ValueNormalTextColor
        {
            set
            {
                mDashboardItemRuntimeObject.ValueNormalTextColor = value;
                ValueNormalColor = value;
                NotifyPropertyChanged(nameof(ValueNormalTextColor));
            }
        }

        /// <summary>
        /// Restores the normal value color only when both the low and the high warning are switched
        /// off in the runtime object. With either warning enabled, it leaves the labels' current
        /// color untouched, so warning coloring stays with Start and ModelPropertyChanged.
        /// </summary>
        private void UpdateValueTextColor()
        {
            if (mDashboardItemRuntimeObject.ShowLowWarning == false && mDashboardItemRuntimeObject.ShowHighWarning == false)
            {
                ValueLabelFull.TextColor = ValueNormalColor;
                ValueLabelSmall.TextColor = ValueNormalColor;
            }
        }

        /// <summary>
        /// Paints both value labels at once. A later alert change or UpdateValueTextColor call can
        /// overwrite this color.
        /// </summary>
        public Color ValueTextColor
        {
            set
            {
                mDashboardItemRuntimeObject.ValueTextColor = value;
                ValueLabelFull.TextColor = value;
                ValueLabelSmall.TextColor = value;
                NotifyPropertyChanged(nameof(ValueTextColor));
            }
        }

        /// <summary>
        /// Both value labels share one font size. The ValueUseLCDFont setter and the model's
        /// UseLCDFont change overwrite it with 15 or 30.
        /// </summary>
        public double ValueFontSize
        {
            set
            {
                mDashboardItemRuntimeObject.ValueFontSize = value;
                ValueLabelFull.FontSize = value;
                ValueLabelSmall.FontSize = value;
                NotifyPropertyChanged(nameof(ValueFontSize));
            }
        }

        /// <summary>
        /// Units color and size go straight to UnitsLabel. A later LCD font switch resets the size
        /// to 15 or 18.
        /// </summary>
        public Color UnitsTextColor
        {
            set
            {
                mDashboardItemRuntimeObject.UnitsTextColor = value;
                UnitsLabel.TextColor = value;
                NotifyPropertyChanged(nameof(UnitsTextColor));
            }
        }

        public double UnitsFontSize
        {
            set
            {
                mDashboardItemRuntimeObject.UnitsFontSize = value;
                UnitsLabel.FontSize = value;
                NotifyPropertyChanged(nameof(UnitsFontSize));
            }
        }

        // Gauge design

        public Color GaugeLabelColor
        {
            // From here on, most gauge, chart and layout setters only store the value and raise
            // PropertyChanged. No child view changes inside them, so any visual effect depends on
            // whatever listens for the change or reads the runtime object.
            set
            {
                mDashboardItemRuntimeObject.GaugeLabelColor = value;
                NotifyPropertyChanged(nameof(GaugeLabelColor));
            }
        }

        public Color GaugeRimColor
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeRimColor = value;
                NotifyPropertyChanged(nameof(GaugeRimColor));
            }
        }

        public Color GaugeTickColor
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeTickColor = value;
                NotifyPropertyChanged(nameof(GaugeTickColor));
            }
        }

        public Color GaugePointerColor
        {
            set
            {
                mDashboardItemRuntimeObject.GaugePointerColor = value;
                NotifyPropertyChanged(nameof(GaugePointerColor));
            }
        }

        public Color ChartLineColor
        {
            set
            {
                mDashboardItemRuntimeObject.ChartLineColor = value;
                NotifyPropertyChanged(nameof(ChartLineColor));
            }
        }

        public bool ChartValuePositionCenter
        {
            set
            {
                mDashboardItemRuntimeObject.ChartValuePositionCenter = value;
                NotifyPropertyChanged(nameof(ChartValuePositionCenter));
            }
        }

        public int ChartLineWidth
        {
            set
            {
                mDashboardItemRuntimeObject.ChartLineWidth = value;
                NotifyPropertyChanged(nameof(ChartLineWidth));
            }
        }

        // Linear gauge settings
        public Color GaugeKnobColor
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeKnobColor = value;
                NotifyPropertyChanged(nameof(GaugeKnobColor));
            }
        }

        public double LinearScaleSize
        {
            set
            {
                mDashboardItemRuntimeObject.LinearScaleSize = value;
                NotifyPropertyChanged(nameof(LinearScaleSize));
            }
        }

        public bool ShowValue
        {
            set
            {
                mDashboardItemRuntimeObject.ShowValue = value;
                NotifyPropertyChanged(nameof(ShowValue));
            }
        }

        public bool LinearOrientationHorizontal
        {
            set
            {
                mDashboardItemRuntimeObject.LinearOrientationHorizontal = value;
                NotifyPropertyChanged(nameof(LinearOrientationHorizontal));
            }
        }

        // Overriding values
        public bool OverrideName
        {
            // OverrideName and CustomName are only stored. TitleLabel is set by PID_Id, and these
            // setters leave it alone.
            set
            {
                mDashboardItemRuntimeObject.OverrideName = value;
                NotifyPropertyChanged(nameof(OverrideName));
            }
        }

        public string CustomName
        {
            set
            {
                mDashboardItemRuntimeObject.CustomName = value;
                NotifyPropertyChanged(nameof(CustomName));
            }
        }

        // Warnings
        public bool PlaySound
        {
            // The high and low sound settings are only stored and announced; nothing in these
            // setters plays a sound.
            set
            {
                mDashboardItemRuntimeObject.PlaySound = value;
                NotifyPropertyChanged(nameof(PlaySound));
            }
        }

        public string SoundName
        {
            set
            {
                mDashboardItemRuntimeObject.SoundName = value;
                NotifyPropertyChanged(nameof(SoundName));
            }
        }

        public double SoundStart
        {
            set
            {
                mDashboardItemRuntimeObject.SoundStart = value;
                NotifyPropertyChanged(nameof(SoundStart));
            }
        }

        public bool PlaySoundLow
        {
            set
            {
                mDashboardItemRuntimeObject.PlaySoundLow = value;
                NotifyPropertyChanged(nameof(PlaySoundLow));
            }
        }

        public string SoundNameLow
        {
            set
            {
                mDashboardItemRuntimeObject.SoundNameLow = value;
                NotifyPropertyChanged(nameof(SoundNameLow));
            }
        }

        public double SoundStartLow
        {
            set
            {
                mDashboardItemRuntimeObject.SoundStartLow = value;
                NotifyPropertyChanged(nameof(SoundStartLow));
            }
        }

        /// <summary>
        /// Changing ItemType neither registers anything nor resets the range. Start and
        /// UpdateIndicatorBackgroundColor read the stored type each time they run.
        /// </summary>
        public DashboardItemTypes ItemType
        {
            set
            {
                mDashboardItemRuntimeObject.ItemType = value;
                NotifyPropertyChanged(nameof(ItemType));
            }
        }

        /// <summary>
        /// Maximum and Minimum are stored as given, and the Model setter may overwrite both with 0
        /// and 100.
        /// </summary>
        public double Maximum
        {
            set
            {
                mDashboardItemRuntimeObject.Maximum = value;
                NotifyPropertyChanged(nameof(Maximum));
            }
        }

        public double Minimum
        {
            set
            {
                mDashboardItemRuntimeObject.Minimum = value;
                NotifyPropertyChanged(nameof(Minimum));
            }
        }

        public bool UseCustomMinMax
        {
            set
            {
                mDashboardItemRuntimeObject.UseCustomMinMax = value;
                NotifyPropertyChanged(nameof(UseCustomMinMax));
            }
        }

        /// <summary>
        /// Detaches ModelPropertyChanged from the old model before storing the new one, so a model
        /// that is no longer shown can no longer recolor this tile. Assigning null detaches and
        /// attaches nothing.
        /// </summary>
        public LiveDataPIDModel Model
        {
            set
            {
                if (mModel != null)
                {
                    mModel.PropertyChanged -= ModelPropertyChanged;
                }
                mModel = value;
                if (mModel != null)
                {
                    mModel.PropertyChanged += ModelPropertyChanged;
                    // A model with a non-empty PowerPIDConst and PowerNeedPercentModification set
                    // forces the range to 0..100 through the Maximum and Minimum setters,
                    // replacing any range stored before.
                    if (mModel.PowerPIDConst != "")
                    {
                        if (mModel.PowerNeedPercentModification == true)
                        {
                            Maximum = 100;
                            Minimum = 0;
                        }
                    }

                    // Resetting the color on attach means a warning color left by the previous
                    // model's alert doesn't carry over while both warnings are off.
                    UpdateValueTextColor();
                }
            }
        }

        /// <summary>
        /// Reacts to three model property names and ignores all others. An alert turning on paints
        /// both value labels with the resource warning color, and turning off falls back to
        /// UpdateValueTextColor. The UseLCDFont branch sets the same fonts as the ValueUseLCDFont
        /// setter, but it neither stores the choice in the runtime object nor raises
        /// PropertyChanged.
        /// </summary>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsAlertLow")
            {
                if (mModel.IsAlertLow)
                {
                    ValueLabelFull.TextColor = ResourceHelper.GetColorFromKey("ColorBackgroundValueWarning");
                    ValueLabelSmall.TextColor = ResourceHelper.GetColorFromKey("ColorBackgroundValueWarning");
                }
                else
                {
                    UpdateValueTextColor();
                }
            }
            else if (e.PropertyName == "IsAlertHigh")
            {
                if (mModel.IsAlertHigh)
                {
                    ValueLabelFull.TextColor = ResourceHelper.GetColorFromKey("ColorBackgroundValueWarning");
                    ValueLabelSmall.TextColor = ResourceHelper.GetColorFromKey("ColorBackgroundValueWarning");
                }
                else
                {
                    UpdateValueTextColor();
                }
            }
            else if (e.PropertyName == "UseLCDFont")
            {
                // The lcd3x5 font uses one size, 15, for values and units. Roboto-Regular uses 30
                // for values and 18 for units, the same numbers as the theme defaults in
                // ApplyThemeToItem.
                if (mModel.UseLCDFont)
                {
                    ValueLabelFull.FontFamily = "lcd3x5";
                    ValueLabelSmall.FontFamily = "lcd3x5";
                    UnitsLabel.FontFamily = "lcd3x5";
                    ValueLabelFull.FontSize = 15;
                    ValueLabelSmall.FontSize = 15;
                    UnitsLabel.FontSize = 15;
                }
                else
                {
                    ValueLabelFull.FontFamily = "Roboto-Regular";
                    ValueLabelSmall.FontFamily = "Roboto-Regular";
                    UnitsLabel.FontFamily = "Roboto-Regular";
                    ValueLabelFull.FontSize = 30;
                    ValueLabelSmall.FontSize = 30;
                    UnitsLabel.FontSize = 18;
                }
            }
        }

        // Value text settings

        public int PID_Id
        {
            // An id of -1 is stored but leaves the title as it was. Any other id takes its display
            // name from the rename table and falls back to the number itself, so id 12 with no
            // rename entry shows "12".
            set
            {
                mDashboardItemRuntimeObject.PID_Id = value;
                if (value != -1)
                {
                    string pidName = Singleton.Instance.PIDRenamesData.GetNameForPID(value);
                    if (String.IsNullOrEmpty(pidName) == true)
                    {
                        TitleLabel.Text = value.ToString();
                    }
                    else
                    {
                        TitleLabel.Text = pidName;
                    }
                }
                NotifyPropertyChanged(nameof(PID_Id));
            }
        }

        /// <summary>
        /// The id list is stored next to the single PID_Id and leaves the title untouched.
        /// </summary>
        public List<int> PID_IDs
        {
            set
            {
                mDashboardItemRuntimeObject.PID_IDs = value;
                NotifyPropertyChanged(nameof(PID_IDs));
            }
        }

        /// <summary>
        /// Overrides whatever ValueFontSize and UnitsFontSize set before, so applying this after
        /// the theme replaces the theme's sizes with 15/15 or 30/18.
        /// </summary>
        public bool ValueUseLCDFont
        {
            set
            {
                mDashboardItemRuntimeObject.ValueUseLCDFont = value;
                if (value == true)
                {
                    ValueLabelFull.FontFamily = "lcd3x5";
                    ValueLabelSmall.FontFamily = "lcd3x5";
                    UnitsLabel.FontFamily = "lcd3x5";
                    ValueLabelFull.FontSize = 15;
                    ValueLabelSmall.FontSize = 15;
                    UnitsLabel.FontSize = 15;
                }
                else
                {
                    ValueLabelFull.FontFamily = "Roboto-Regular";
                    ValueLabelSmall.FontFamily = "Roboto-Regular";
                    UnitsLabel.FontFamily = "Roboto-Regular";
                    ValueLabelFull.FontSize = 30;
                    ValueLabelSmall.FontSize = 30;
                    UnitsLabel.FontSize = 18;
                }
                NotifyPropertyChanged(nameof(ValueUseLCDFont));
            }
        }

        public int ValueFormat
        {
            set
            {
                mDashboardItemRuntimeObject.ValueFormat = value;
                NotifyPropertyChanged(nameof(ValueFormat));
            }
        }

        /// <summary>
        /// A width of zero or below maps to WidthRequest -1, which Xamarin.Forms treats as no
        /// explicit request, so the layout sizes the tile itself. The raw value is still stored,
        /// even when negative.
        /// </summary>
        public double DesiredWidth
        {
            set
            {
                mDashboardItemRuntimeObject.DesiredWidth = value;
                if(value > 0)
                {
                    WidthRequest = value;
                }
                else
                {
                    WidthRequest = -1;
                }
                NotifyPropertyChanged(nameof(DesiredWidth));
            }
        }

        /// <summary>
        /// Height follows the same rule as DesiredWidth: zero or below clears the request to -1.
        /// </summary>
        public double DesiredHeight
        {
            set
            {
                mDashboardItemRuntimeObject.DesiredHeight = value;
                if(value > 0)
                {
                    HeightRequest = value;
                }
                else
                {
                    HeightRequest = -1;
                }
                NotifyPropertyChanged(nameof(DesiredHeight));
            }

        }

        /// <summary>
        /// PositionX and PositionY are only stored. Setting them doesn't move the view; placement
        /// happens through the page layouts and the movement state.
        /// </summary>
        public double PositionX
        {
            set
            {
                mDashboardItemRuntimeObject.PositionX = value;
                NotifyPropertyChanged(nameof(PositionX));
            }
        }
        public double PositionY
        {
            set
            {
                mDashboardItemRuntimeObject.PositionY = value;
                NotifyPropertyChanged(nameof(PositionY));
            }
        }

        /// <summary>
        /// One size applies to the min, max and average labels alike.
        /// </summary>
        public double MinMaxAvgFontSize
        {
            set
            {
                mDashboardItemRuntimeObject.MinMaxAvgFontSize = value;
                lblMin.FontSize = value;
                lblMax.FontSize = value;
                lblAvg.FontSize = value;
                NotifyPropertyChanged(nameof(MinMaxAvgFontSize));
            }
        }

        /// <summary>
        /// True tells the movement state to keep recording extremes and opens a 25-high strip for
        /// them. False stops recording, resets CurrentMin to double.MaxValue so that any next
        /// sample is lower and CurrentMax to 0, and collapses the strip to height 0. BtnSet_Clicked
        /// reads the strip height when sizing the full value label.
        /// </summary>
        public bool ShowMinMax
        {
            set
            {
                mDashboardItemRuntimeObject.ShowMinMax = value;
                if (value == true)
                {
                    this.MovementState.SaveMinMax = true;
                    MinMaxContainer.HeightRequest = 25;
                }
                else
                {
                    this.MovementState.SaveMinMax = false;
                    this.MovementState.CurrentMin = double.MaxValue;
                    this.MovementState.CurrentMax = 0;
                    MinMaxContainer.HeightRequest = 0;
                }
                NotifyPropertyChanged(nameof(ShowMinMax));
            }
        }

        public bool ShowMinMaxPointers
        {
            set
            {
                mDashboardItemRuntimeObject.ShowMinMaxPointers = value;
                NotifyPropertyChanged(nameof(ShowMinMaxPointers));
            }
        }

        public Color MinMaxPointersColor
        {
            set
            {
                mDashboardItemRuntimeObject.MinMaxPointersColor = value;
                NotifyPropertyChanged(nameof(MinMaxPointersColor));
            }
        }

        /// <summary>
        /// Turning the average on adds 50 to the tile's current HeightRequest. Turning it off hides
        /// the container and leaves the height as it is.
        /// </summary>
        public bool ShowAvg
        {
            set
            {
                mDashboardItemRuntimeObject.ShowAvg = value;
                if (value == true)
                {
                    AverageContainer.IsVisible = true;
                    HeightRequest = HeightRequest + 50;
                }
                else
                {
                    AverageContainer.IsVisible = false;
                }
                NotifyPropertyChanged(nameof(ShowAvg));
            }
        }

        public Color MinMaxAvgColor
        {
            set
            {
                mDashboardItemRuntimeObject.MinMaxAvgColor = value;
                lblMin.TextColor = value;
                lblMax.TextColor = value;
                lblAvg.TextColor = value;
                NotifyPropertyChanged(nameof(MinMaxAvgColor));
            }
        }

        public bool SetMinMaxAvgOnlyVisibleArea
        {
            set
            {
                mDashboardItemRuntimeObject.SetMinMaxAvgOnlyVisibleArea = value;
                NotifyPropertyChanged(nameof(SetMinMaxAvgOnlyVisibleArea));
            }
        }

        /// <summary>
        /// Prepares the tile for live data. It copies the chart type and the user's averaging count
        /// to the model, picks the value label color from the current value and the warning
        /// settings, then invalidates PIDs so that polling fetches them again. Nothing happens when
        /// no model is attached.
        /// </summary>
        public void Start()
        {
            if (mModel != null)
            {
                mModel.DisplayType = mDashboardItemRuntimeObject.ChartItemType;
                mModel.AverageCount = Singleton.Instance.UserSettings.AveragesCount;
                // The thresholds are strict and low is tested first. With LowWarningStart 10,
                // HighWarningStart 90 and both warnings on, a value of 8 gives the warning color,
                // 10 or 90 keep ValueColor, and 95 gives the warning color again.
                if (!mDashboardItemRuntimeObject.ShowLowWarning && !mDashboardItemRuntimeObject.ShowHighWarning)
                {
                    ValueLabelFull.TextColor = ValueColor;
                    ValueLabelSmall.TextColor = ValueColor;
                }
                else
                {
                    double value_dbl = mMovementState.LinearValue;

                    if (value_dbl < mDashboardItemRuntimeObject.LowWarningStart && mDashboardItemRuntimeObject.ShowLowWarning)
                    {
                        ValueLabelFull.TextColor = ResourceHelper.GetColorFromKey("ColorBackgroundValueWarning");
                        ValueLabelSmall.TextColor = ResourceHelper.GetColorFromKey("ColorBackgroundValueWarning");
                    }
                    else
                    {
                        if (value_dbl > mDashboardItemRuntimeObject.HighWarningStart && mDashboardItemRuntimeObject.ShowHighWarning)
                        {
                            ValueLabelFull.TextColor = ResourceHelper.GetColorFromKey("ColorBackgroundValueWarning");
                            ValueLabelSmall.TextColor = ResourceHelper.GetColorFromKey("ColorBackgroundValueWarning");
                        }
                        else
                        {
                            ValueLabelFull.TextColor = ValueColor;
                            ValueLabelSmall.TextColor = ValueColor;
                        }
                    }
                }

                // For RPM, FORCE, SPEED and DYNO tiles, a model already showing a value other than
                // the placeholder "..." is left alone and the method returns. Only a tile still
                // waiting for its first value gets its PIDs invalidated and the polling items
                // updated.
                if (mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.RPM || mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.FORCE || mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.SPEED || mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.DYNO)
                {
                    if (mModel.PIDValue != "...")
                    {
                        return;
                    }
                    else
                    {
                        mModel.LDService.InvalidatePid(mModel.PIDId);
                        // HORSEDYNO charts invalidate four fixed PIDs in addition to the tile's
                        // own, and FORCE tiles one more.
                        if (mDashboardItemRuntimeObject.ChartItemType == ChartItemTypes.HORSEDYNO)
                        {
                            mModel.LDService.InvalidatePid(0x7E);
                            mModel.LDService.InvalidatePid(0x0200);
                            mModel.LDService.InvalidatePid(0x0201);
                            mModel.LDService.InvalidatePid(0x0202);
                        }

                        if (mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.FORCE)
                        {
                            mModel.LDService.InvalidatePid(0x4402);
                        }

                        // The polling thread is told to update its items only after every
                        // invalidation for this tile is done.
                        DashboardManager.mPollingThread.UpdatePollingItems();
                    }
                }
                else
                {
                    // All other item types invalidate their PID every time, even when a value is
                    // already shown.
                    mModel.LDService.InvalidatePid(mModel.PIDId);
                    DashboardManager.mPollingThread.UpdatePollingItems();
                }
            }
        }

        public void Stop()
        {

        }

        /// <summary>
        /// Copied into the model's DisplayType only when Start runs, so a change made afterwards
        /// needs another Start.
        /// </summary>
        public ChartItemTypes ChartItemType
        {
            set
            {
                mDashboardItemRuntimeObject.ChartItemType = value;
                NotifyPropertyChanged(nameof(ChartItemType));
            }
        }

        public int LiveDataShowTime
        {
            set
            {
                mDashboardItemRuntimeObject.LiveDataShowTime = value;
                NotifyPropertyChanged(nameof(LiveDataShowTime));
            }
        }

        /// <summary>
        /// Adds this tile to the page layout that matches the container's selected page title, with
        /// "View0" through "View9" mapping to AbsPage1 through AbsPage10. The movement state's
        /// handle progress goes to that page's SetPercent. It runs only while IsParsed is true and
        /// clears the flag at the end. A title outside that set adds the tile nowhere, but the tile
        /// is still made Visible and IsParsed is cleared.
        /// </summary>
        public void SelectAndAddControl()
        {
            if (!IsParsed)
            {
                return;
            }

            if (Services.NavigationService.DashboardContainerPage != null)
            {
                double percent = MovementState.HandleProgressPercent;
                string selectedPage = Services.NavigationService.DashboardContainerPage.GetSelectedPageTitle();
                switch (selectedPage)
                {
                    case "View0":
                        AbsPage1.Children.Add(this);
                        AbsPage1.SetPercent(percent);
                        break;
                    case "View1":
                        AbsPage2.Children.Add(this);
                        AbsPage2.SetPercent(percent);
                        break;
                    case "View2":
                        AbsPage3.Children.Add(this);
                        AbsPage3.SetPercent(percent);
                        break;
                    case "View3":
                        AbsPage4.Children.Add(this);
                        AbsPage4.SetPercent(percent);
                        break;
                    case "View4":
                        AbsPage5.Children.Add(this);
                        AbsPage5.SetPercent(percent);
                        break;
                    case "View5":
                        AbsPage6.Children.Add(this);
                        AbsPage6.SetPercent(percent);
                        break;
                    case "View6":
                        AbsPage7.Children.Add(this);
                        AbsPage7.SetPercent(percent);
                        break;
                    case "View7":
                        AbsPage8.Children.Add(this);
                        AbsPage8.SetPercent(percent);
                        break;
                    case "View8":
                        AbsPage9.Children.Add(this);
                        AbsPage9.SetPercent(percent);
                        break;
                    case "View9":
                        AbsPage10.Children.Add(this);
                        AbsPage10.SetPercent(percent);
                        break;
                }
                AbsPage1.IgnoreUpdateState = false;
                Visible = true;
                IsParsed = false;
            }
        }

        public int Place
        {
            set
            {
                mDashboardItemRuntimeObject.Place = value;
                NotifyPropertyChanged(nameof(Place));
            }
        }
        #endregion

        #region GaugeWarningState
        /// <summary>
        /// The warning flags and starts stored here are what Start and UpdateValueTextColor read
        /// when choosing the value color.
        /// </summary>
        public bool ShowLowWarning
        {
            set
            {
                mDashboardItemRuntimeObject.ShowLowWarning = value;
                NotifyPropertyChanged(nameof(ShowLowWarning));
            }
        }

        public double LowWarningStart
        {
            set
            {
                mDashboardItemRuntimeObject.LowWarningStart = value;
                NotifyPropertyChanged(nameof(LowWarningStart));
            }
        }

        public Color LowWarningColor
        {
            set
            {
                mDashboardItemRuntimeObject.LowWarningColor = value;
                NotifyPropertyChanged(nameof(LowWarningColor));
            }
        }

        /// <summary>
        /// The segment count, the interval settings and the gradient settings below are only stored
        /// and announced. No child view changes here.
        /// </summary>
        public int SegmentCount
        {
            set
            {
                mDashboardItemRuntimeObject.SegmentCount = value;
                NotifyPropertyChanged(nameof(SegmentCount));
            }
        }

        public double CustomInterval
        {
            set
            {
                mDashboardItemRuntimeObject.CustomInterval = value;
                NotifyPropertyChanged(nameof(CustomInterval));
            }
        }

        public bool UseCustomInterval
        {
            set
            {
                mDashboardItemRuntimeObject.UseCustomInterval = value;
                NotifyPropertyChanged(nameof(UseCustomInterval));
            }
        }

        public double GradientOffsetPoint1
        {
            set
            {
                mDashboardItemRuntimeObject.GradientOffsetPoint1 = value;
                NotifyPropertyChanged(nameof(GradientOffsetPoint1));
            }
        }

        public double GradientOffsetPoint2
        {
            set
            {
                mDashboardItemRuntimeObject.GradientOffsetPoint2 = value;
                NotifyPropertyChanged(nameof(GradientOffsetPoint2));
            }
        }

        public Color GradientColor1
        {
            set
            {
                mDashboardItemRuntimeObject.GradientColor1 = value;
                NotifyPropertyChanged(nameof(GradientColor1));
            }
        }

        public Color GradientColor2
        {
            set
            {
                mDashboardItemRuntimeObject.GradientColor2 = value;
                NotifyPropertyChanged(nameof(GradientColor2));
            }
        }

        public bool GaugeShowMinMaxMarkers
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeShowMinMaxMarkers = value;
                NotifyPropertyChanged(nameof(GaugeShowMinMaxMarkers));
            }
        }

        public Point GradientStartPoint
        {
            set
            {
                mDashboardItemRuntimeObject.GradientStartPoint = value;
                NotifyPropertyChanged(nameof(GradientStartPoint));
            }
        }

        public Point GradientEndPoint
        {
            set
            {
                mDashboardItemRuntimeObject.GradientEndPoint = value;
                NotifyPropertyChanged(nameof(GradientEndPoint));
            }
        }

        public double CiruclarGaugeWidth
        {
            set
            {
                mDashboardItemRuntimeObject.CiruclarGaugeWidth = value;
                NotifyPropertyChanged(nameof(CiruclarGaugeWidth));
            }
        }

        /// <summary>
        /// The blue-line setters work like the red-line ones, updating BlueLine's visibility, range
        /// and color next to the stored values.
        /// </summary>
        public bool GaugeShowBlueLine
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeShowBlueLine = value;
                BlueLine.IsVisible = value;
                NotifyPropertyChanged(nameof(GaugeShowBlueLine));
            }
        }

        public double GaugeBlueLineStart
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeBlueLineStart = value;
                BlueLine.StartValue = value;
                NotifyPropertyChanged(nameof(GaugeBlueLineStart));
            }
        }

        public double GaugeBlueLineFinish
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeBlueLineFinish = value;
                BlueLine.EndValue = value;
                NotifyPropertyChanged(nameof(GaugeBlueLineFinish));
            }
        }

        public Color GaugeBlueLineColor
        {
            set
            {
                mDashboardItemRuntimeObject.GaugeBlueLineColor = value;
                BlueLine.Color = value;
                NotifyPropertyChanged(nameof(GaugeBlueLineColor));
            }
        }

        /// <summary>
        /// The high warning pairs with the low one. Start compares the value with HighWarningStart
        /// using strict greater-than, while UpdateIndicatorBackgroundColor uses greater-or-equal.
        /// </summary>
        public bool ShowHighWarning
        {
            set
            {
                mDashboardItemRuntimeObject.ShowHighWarning = value;
                NotifyPropertyChanged(nameof(ShowHighWarning));
            }
        }

        public double HighWarningStart
        {
            set
            {
                mDashboardItemRuntimeObject.HighWarningStart = value;
                NotifyPropertyChanged(nameof(HighWarningStart));
            }
        }

        public Color HighWarningColor
        {
            set
            {
                mDashboardItemRuntimeObject.HighWarningColor = value;
                NotifyPropertyChanged(nameof(HighWarningColor));
            }
        }

        public Color IndicatorBackgroundLowColor
        {
            set
            {
                mDashboardItemRuntimeObject.IndicatorBackgroundLowColor = value;
                NotifyPropertyChanged(nameof(IndicatorBackgroundLowColor));
            }
        }

        public Color IndicatorBackgroundHighColor
        {
            set
            {
                mDashboardItemRuntimeObject.IndicatorBackgroundHighColor = value;
                NotifyPropertyChanged(nameof(IndicatorBackgroundHighColor));
            }
        }

        /// <summary>
        /// For OIL, BATTERY, BATTERYMAIN and ENGINE tiles, picks one of three label backgrounds
        /// from the current linear value, and other types keep their background. With
        /// LowWarningStart 11.5 and HighWarningStart 14.5, a value of 11 gets the low color, 11.5
        /// up to just below 14.5 gets IndicatorBackgroundColor, and 14.5 or more gets the high
        /// color. If HighWarningStart isn't above LowWarningStart, no value reaches the middle
        /// color.
        /// </summary>
        private void UpdateIndicatorBackgroundColor()
        {
            if (mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.OIL ||
                mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.BATTERY ||
                mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.BATTERYMAIN ||
                mDashboardItemRuntimeObject.ItemType == DashboardItemTypes.ENGINE)
            {
                if (mMovementState.LinearValue >= mDashboardItemRuntimeObject.LowWarningStart)
                {
                    if (mMovementState.LinearValue >= mDashboardItemRuntimeObject.HighWarningStart)
                    {
                        ValueLabelFull.BackgroundColor = mDashboardItemRuntimeObject.IndicatorBackgroundHighColor;
                        ValueLabelSmall.BackgroundColor = mDashboardItemRuntimeObject.IndicatorBackgroundHighColor;
                    }
                    else
                    {
                        ValueLabelFull.BackgroundColor = mDashboardItemRuntimeObject.IndicatorBackgroundColor;
                        ValueLabelSmall.BackgroundColor = mDashboardItemRuntimeObject.IndicatorBackgroundColor;
                    }
                }
                else
                {
                    ValueLabelFull.BackgroundColor = mDashboardItemRuntimeObject.IndicatorBackgroundLowColor;
                    ValueLabelSmall.BackgroundColor = mDashboardItemRuntimeObject.IndicatorBackgroundLowColor;
                }
            }
        }

        /// <summary>
        /// This is the middle band that UpdateIndicatorBackgroundColor uses between the low and
        /// high starts.
        /// </summary>
        public Color IndicatorBackgroundColor
        {
            set
            {
                mDashboardItemRuntimeObject.IndicatorBackgroundColor = value;
                NotifyPropertyChanged(nameof(IndicatorBackgroundColor));
            }
        }

        #endregion

        #region Drag Scale Move Functions
        /// <summary>
        /// Places the item selector popup next to the tile. The base point is the tile's position
        /// plus the origin of either the movement state's layout or, when the selector preference
        /// is off, the parent Grid. It then shifts by half the sizing handle plus a fixed margin,
        /// and the movement state picks the final point from the tile's Bounds.
        /// </summary>
        public void ShowPopup()
        {
            var defaultPopup = new ItemSelectorPopup();
            // Both selector preferences default to true when the user has never set them.
            defaultPopup.IsFullScreen = Preferences.Get("DashItemSelectorFullscreen", true);
            Point point;
            var pagePoint = GetAbsolutePoint(this);
            if (Preferences.Get("DashItemSelectorEnabled", true))
            {
                var absLayoutPoint = GetAbsolutePoint(mMovementState.AbsLayout);
                point = new Point(absLayoutPoint.X + pagePoint.X, absLayoutPoint.Y + pagePoint.Y);
            }
            else
            {
                var absLayout = Parent as Grid;

                var absLayoutPage = GetAbsolutePoint(absLayout);
                point = new Point(absLayoutPage.X + pagePoint.X, absLayoutPage.Y + pagePoint.Y);
            }

            // Preferences.Get with an int default returns an int, so the halving is integer
            // division. The default 40 gives offsets of 28 and 66, and a size of 45 gives 30 and
            // 68.
            Double clickx = (Preferences.Get("DashSizingHandleSize", 40) / 2) + 8;
            Double clicky = (Preferences.Get("DashSizingHandleSize", 40) / 2) + 46;
            Point clickPoint = new Point(point.X + clickx, point.Y + clicky);

            Point putPoint = mMovementState.GetPopupPoint(Bounds, clickPoint);
            defaultPopup.ShowPopupOnPoint(putPoint, this);
        }

        public void ShowBtnOkOverlay()
        {
            btnOkOverlay.IsVisible = true;
        }

        /// <summary>
        /// Hiding the OK overlay also resets the selected state and then starts the input text
        /// timer, in that order.
        /// </summary>
        public void HideBtnOkOverlay()
        {
            btnOkOverlay.IsVisible = false;
            ResetSelectedState();
            StartInputTextTimer();
        }

        /// <summary>
        /// Shows the edit overlay with a random half-transparent tint that differs on each call.
        /// With snap to grid on, free movement is disabled and only the width and height sizer
        /// buttons show. Otherwise movement is enabled and the up, down, delete and settings
        /// buttons replace them, so the two button sets are never visible together.
        /// </summary>
        private void ShowDragHintLayout()
        {
            if (Preferences.Get("DashSnapToGridEnabled", false))
            {
                MovementState.Enabled = false;
                TapAndMoveHintLayout.IsVisible = true;
                Random rnd = new Random();
                TapAndMoveHintLayout.BackgroundColor = new Color(rnd.NextDouble(), rnd.NextDouble(), rnd.NextDouble(), 0.5);
                btnUp.IsVisible = false;
                btnDown.IsVisible = false;
                btnDelete.IsVisible = false;
                btnSettings.IsVisible = false;
                btnSizeW.IsVisible = true;
                btnSizeH.IsVisible = true;
            }
            else
            {
                TapAndMoveHintLayout.IsVisible = true;
                MovementState.Enabled = true;
                Random rnd = new Random();
                TapAndMoveHintLayout.BackgroundColor = new Color(rnd.NextDouble(), rnd.NextDouble(), rnd.NextDouble(), 0.5);
                btnUp.IsVisible = true;
                btnDown.IsVisible = true;
                btnDelete.IsVisible = true;
                btnSettings.IsVisible = true;
                btnSizeW.IsVisible = false;
                btnSizeH.IsVisible = false;
            }
        }

        /// <summary>
        /// Hides the hint overlay, then opens the width sizer popup 25 units right of and below the
        /// origin of the movement layout, or of the parent Grid when the selector preference is
        /// off.
        /// </summary>
        private async void BtnSizeW_Clicked(object sender, EventArgs e)
        {
            TapAndMoveHintLayout.IsVisible = false;
            var defaultPopup = new ItemSizerPopup(this, true);
            defaultPopup.IsFullScreen = Preferences.Get("DashItemSelectorFullscreen", true);
            Point point;
            if (Preferences.Get("DashItemSelectorEnabled", true))
            {
                point = GetAbsolutePoint(mMovementState.AbsLayout);
            }
            else
            {
                var absLayout = Parent as Grid;
                point = GetAbsolutePoint(absLayout);
            }
            Point putPoint = new Point(point.X + 25, point.Y + 25);
            await defaultPopup.ShowPopupOnPoint(putPoint, this);
        }

        /// <summary>
        /// Works like the width handler but passes false, which opens the height sizer.
        /// </summary>
        private async void BtnSizeH_Clicked(object sender, EventArgs e)
        {
            TapAndMoveHintLayout.IsVisible = false;
            var defaultPopup = new ItemSizerPopup(this, false);
            defaultPopup.IsFullScreen = Preferences.Get("DashItemSelectorFullscreen", true);
            Point point;
            if (Preferences.Get("DashItemSelectorEnabled", true))
            {
                point = GetAbsolutePoint(mMovementState.AbsLayout);
            }
            else
            {
                var absLayout = Parent as Grid;
                point = GetAbsolutePoint(absLayout);
            }
            Point putPoint = new Point(point.X + 25, point.Y + 25);
            await defaultPopup.ShowPopupOnPoint(putPoint, this);
        }

        /// <summary>
        /// Matches BtnSizeH_Clicked step for step, passing false to the sizer popup as well.
        /// </summary>
        private async void BtnSize_Clicked(object sender, EventArgs e)
        {
            TapAndMoveHintLayout.IsVisible = false;
            var defaultPopup = new ItemSizerPopup(this, false);
            defaultPopup.IsFullScreen = Preferences.Get("DashItemSelectorFullscreen", true);
            Point point;
            if (Preferences.Get("DashItemSelectorEnabled", true))
            {
                point = GetAbsolutePoint(mMovementState.AbsLayout);
            }
            else
            {
                var absLayout = Parent as Grid;
                point = GetAbsolutePoint(absLayout);
            }
            Point putPoint = new Point(point.X + 25, point.Y + 25);
            await defaultPopup.ShowPopupOnPoint(putPoint, this);

        }

        /// <summary>
        /// Deletes the tile. The container drops its movement state, then each of the ten pages
        /// that holds the tile removes it and reloads its positions. Pages that don't hold it are
        /// left untouched.
        /// </summary>
        private void BtnDel_Clicked(object sender, EventArgs e)
        {
            Services.NavigationService.DashboardContainerPage.DeleteDashMovementState(mMovementState);
            if (AbsPage1.Children.Contains(this))
            {
                AbsPage1.Children.Remove(this);
                AbsPage1.ReloadPositions();
            }

            if (AbsPage2.Children.Contains(this))
            {
                AbsPage2.Children.Remove(this);
                AbsPage2.ReloadPositions();
            }

            if (AbsPage3.Children.Contains(this))
            {
                AbsPage3.Children.Remove(this);
                AbsPage3.ReloadPositions();
            }

            if (AbsPage4.Children.Contains(this))
            {
                AbsPage4.Children.Remove(this);
                AbsPage4.ReloadPositions();
            }

            if (AbsPage5.Children.Contains(this))
            {
                AbsPage5.Children.Remove(this);
                AbsPage5.ReloadPositions();
            }
            if (AbsPage6.Children.Contains(this))
            {
                AbsPage6.Children.Remove(this);
                AbsPage6.ReloadPositions();
            }
            if (AbsPage7.Children.Contains(this))
            {
                AbsPage7.Children.Remove(this);
                AbsPage7.ReloadPositions();
            }
            if (AbsPage8.Children.Contains(this))
            {
                AbsPage8.Children.Remove(this);
                AbsPage8.ReloadPositions();
            }
            if (AbsPage9.Children.Contains(this))
            {
                AbsPage9.Children.Remove(this);
                AbsPage9.ReloadPositions();
            }
            if (AbsPage10.Children.Contains(this))
            {
                AbsPage10.Children.Remove(this);
                AbsPage10.ReloadPositions();
            }
        }

        /// <summary>
        /// Nudges the tile one unit down and clamps Y between 2 and the parent's height minus
        /// HeightRequest minus 4. It then commits through MoveFinish and hands the state to the
        /// container page. With a parent 600 high, a tile 100 high and Y at 496, the new 497 is
        /// clamped back to 496. The lower bound is checked last, so Y ends at 2 when the upper
        /// bound falls below 2.
        /// </summary>
        private void BtnDown_Clicked(object sender, EventArgs e)
        {

            TapAndMoveHintLayout.IsVisible = false;
            // This local shadows the MovementState property and holds the mMovementState field.
            var MovementState = mMovementState;

            double ChildY = this.Y + 1;
            double MinY = 2;
            double MaxY = ((VisualElement)this.Parent).Height - this.HeightRequest - 4;
            if (ChildY > MaxY)
            {
                ChildY = MaxY;
            }
            if (ChildY < MinY)
            {
                ChildY = MinY;
            }

            MovementState.MoveFinish(ChildY);
            Services.NavigationService.DashboardContainerPage.SetDashMovementState(MovementState);
        }

        /// <summary>
        /// Mirrors BtnDown_Clicked, moving one unit up instead. At Y 2 a press gives 1, which is
        /// clamped back to 2.
        /// </summary>
        private void BtnUp_Clicked(object sender, EventArgs e)
        {
            TapAndMoveHintLayout.IsVisible = false;
            var MovementState = mMovementState;

            double ChildY = this.Y - 1;
            double MinY = 2;
            double MaxY = ((VisualElement)this.Parent).Height - this.HeightRequest - 4;
            if (ChildY > MaxY)
            {
                ChildY = MaxY;
            }
            if (ChildY < MinY)
            {
                ChildY = MinY;
            }

            MovementState.MoveFinish(ChildY);
            Services.NavigationService.DashboardContainerPage.SetDashMovementState(MovementState);
        }

        /// <summary>
        /// Finishes editing. The container resets item states, the hint overlay hides, and EditDone
        /// stops later taps from selecting the tile again. The value layout then follows
        /// MinimumHeightRequest rounded to whole units.
        /// </summary>
        private void BtnSet_Clicked(object sender, EventArgs e)
        {
            Services.NavigationService.DashboardContainerPage.ResetDashboardItemStates();
            TapAndMoveHintLayout.IsVisible = false;
            EditEnabled = false;
            EditDone = true;
            // With HeightRequest 200 and a 25-high min/max strip, a minimum of 155 gives the full
            // label 200 - 45 = 155, and 192 gives 200 - 72 = 128. A minimum of 40 gives 160, and
            // any other minimum gives 135. The 155 and 192 layouts also hide the title.
            switch(Math.Round(MinimumHeightRequest,0))
            {
                case 40:
                    ValueLabelSmall.IsVisible = false;
                    ValueLabelFull.IsVisible = true;
                    ValueLabelFull.VerticalTextAlignment = TextAlignment.Center;
                    ValueLabelFull.HeightRequest = HeightRequest - 40;
                    break;
                case 155:
                    TitleLabel.IsVisible = false;
                    ValueLabelSmall.IsVisible = false;
                    ValueLabelFull.IsVisible = true;
                    ValueLabelFull.VerticalTextAlignment = TextAlignment.Center;
                    ValueLabelFull.HeightRequest = HeightRequest - (MinMaxContainer.HeightRequest + 20);
                    break;
                case 192:
                    TitleLabel.IsVisible = false;
                    ValueLabelSmall.IsVisible = false;
                    ValueLabelFull.IsVisible = true;
                    ValueLabelFull.VerticalTextAlignment = TextAlignment.Center;
                    ValueLabelFull.HeightRequest = HeightRequest - (MinMaxContainer.HeightRequest + 47);
                    break;
                default:
                    ValueLabelSmall.IsVisible = false;
                    ValueLabelFull.IsVisible = true;
                    ValueLabelFull.VerticalTextAlignment = TextAlignment.Center;
                    ValueLabelFull.HeightRequest = HeightRequest - 65;
                    break;
            }
            // Each branch leaves the small value label hidden, and the full label is centered
            // horizontally in all of them.
            ValueLabelFull.HorizontalTextAlignment = TextAlignment.Center;

        }

        #endregion


        /// <summary>
        /// Registers item types with DashboardManager, passing a lower and upper bound, a units
        /// text, a flag and three numbers; for example, RPM runs from 0 to 8000 with units "x1000".
        /// SPEED is registered twice, 0..300 and 0..240, with different flag values, and the
        /// manager decides how the pair is treated.
        /// </summary>
        public static void RegisterDashboardItemTypes()
        {
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.FUEL, 0, 100, "%", false, 1, 0, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.SPEED, 0, 300, "km/h", false, 0, 0, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.SPEED, 0, 240, "km/h", true, 0, 0, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.DYNO, 0, 500, "", false, 0, 0, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.FORCE, 0, 1000, "m", false, 1, 0, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.GEAR, 0, 8, "", false, 0, 0, 40);

            // From here on the second-to-last number is 40 instead of 0, and several types such as
            // the temperatures, TIMING, TORQUE and POWERKMH have negative lower bounds.
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.TEMPERATURE, -40, 215, "°C/°F", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.PRESSURE, 0, 100, "bar/psi", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.TIME, 0, 24, "hh:mm:ss", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.VOLTAGE, 0, 30, "V", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.LOAD, 0, 100, "%", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.MAP, 0, 300, "kPa/inHG", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.MAF, 0, 500, "g/s", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.RPM, 0, 8000, "x1000", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.FUELDUTY, 0, 255, "%", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.RUNTIME, 0, 100000, "s", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.APEDAL, 0, 100, "%", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.BPEDAL, 0, 100, "%", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.ENGINE, 8, 18, "V", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.BATTERY, 8, 18, "V", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.BATTERYMAIN, 8, 18, "V", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.BATTERYTEMP, -40, 180, "°C/°F", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.SPEED2, 0, 300, "km/h", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.KMRESERV, 0, 900, "km", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.BATTERYSCANNER, 8, 18, "V", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.OIL, 11.95, 16, "°C/°F", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.TEMPERATURE2, 0, 50, "°C/°F", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.KEYOGN, 6.0, 18, "V", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.FUELMETR, 0, 100, "%", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.FUELMETRPB, 0, 100, "%", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.FUELLEVEL, 0, 100, "%", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.FUELLEVELPB, 0, 100, "%", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.OILLEVEL, 0, 100, "%", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.OILMETR, 0, 100, "%", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.OILMETRPB, 0, 100, "%", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.OILLEVELPB, 0, 100, "%", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.COOLTEMP, -40, 180, "°C/°F", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.COOLLEVEL, 0, 100, "%", false, 1, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.COOLLEVELPB, 0, 100, "%", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.INTAKETEMP, -40, 180, "°C/°F", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.TIMING, -40, 250, "°", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.BRAKEPRESS, 0, 215, "°C/°F", false, 1, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.ENGLOAD, 0, 100, "%", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.TORQUE, -500, 500, "Nm", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.TORQUEREQ, -500, 500, "Nm", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.PEDALPOS, 0, 100, "%", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.POWER100KM, 0, 25, "kWh", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.POWERKMH, -25, 25, "kW", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.THROTTLE, 0, 100, "%", false, 0, 40, 40);
            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.ENGOILTEMP, -40, 180, "°C/°F", false, 0, 40, 40);

            DashboardManager.RegisterDashboardItemType(DashboardItemTypes.HEALTH, 0, 100, "%", false, 0, 40, 40);
        }

        /// <summary>
        /// Applies the current theme and user preferences to a tile through its setters, so each
        /// value is stored in the runtime object and raised as a change. Colors come from resource
        /// keys. Sizes and flags come from Preferences, with defaults of 15 for the title, 30 for
        /// values, 18 for units, 10 for min/max/avg and 3 for chart lines.
        /// </summary>
        public static void ApplyThemeToItem(DashboardItem item)
        {
            // Item settings  
            item.ShowDefaultBackground = Preferences.Get("ShowDefBg", true);

            // ShowDefaultBackground runs first, and when true it has already set StrokeThickness
            // to 0, so this frame color shows no width unless FrameSize is set later.
            item.FrameColor = ResourceHelper.GetColorFromKey("ColorDefBgBorder");

            item.TitleTextColor = ResourceHelper.GetColorFromKey("ColorName");
            // This only records the normal value color. The labels change the next time
            // UpdateValueTextColor or Start runs.
            item.ValueNormalTextColor = ResourceHelper.GetColorFromKey("ColorValue");
            item.UnitsTextColor = ResourceHelper.GetColorFromKey("ColorUnits");

            item.TitleFontSize = Preferences.Get("DefNameSize", 15);
            item.ValueFontSize = Preferences.Get("DefValSize", 30);
            item.UnitsFontSize = Preferences.Get("DefUnitSize", 18);
            item.MinMaxAvgFontSize = Preferences.Get("DefMinMaxAvgSize", 10);

            // Graph settings
            item.GaugeRimColor = ResourceHelper.GetColorFromKey("ColorGaugeRim");
            item.GaugeTickColor = ResourceHelper.GetColorFromKey("ColorGaugeTick");
            item.GaugePointerColor = ResourceHelper.GetColorFromKey("ColorGaugeActive");
            item.GaugeLabelColor = ResourceHelper.GetColorFromKey("ColorGaugeLabels");
            item.GaugeKnobColor = ResourceHelper.GetColorFromKey("ColorGaugeKnob");
            item.GaugeRedLineColor = ResourceHelper.GetColorFromKey("ColorGaugeRedLine");
            item.GaugeBlueLineColor = ResourceHelper.GetColorFromKey("ColorGaugeBlueLine");
            item.MinMaxPointersColor = ResourceHelper.GetColorFromKey("ColorGaugeMarkers");

            item.ChartLineColor = ResourceHelper.GetColorFromKey("ColorChartActive");
            item.ChartValuePositionCenter = Preferences.Get("ChartValuePositionCenter", false);
            item.ChartLineWidth = Preferences.Get("ChartLineWidth", 3);

            // Warning setting
            item.LowWarningColor = ResourceHelper.GetColorFromKey("ColorGaugeWarning");
            item.HighWarningColor = ResourceHelper.GetColorFromKey("ColorGaugeAlert");

            item.MinMaxAvgColor = ResourceHelper.GetColorFromKey("ColorMinMaxAvg");

            item.SetMinMaxAvgOnlyVisibleArea = Preferences.Get("SetMinMaxAvgOnlyVisibleArea", false);
        }
    }
}
