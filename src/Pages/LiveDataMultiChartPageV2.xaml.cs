/*
 * Shows live-data charts for the given float PIDs and handles the chart controls. These include
 * toggling the zoom mode, trimming ".0" from axis labels, resetting legend colours when a series
 * loses its legend icon, and adjusting padding to the page orientation. The content is bound to
 * ViewModel, and the "RestoreDataAtNextShow" message sends a back-button press to both this page
 * and the selector page that opened it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CaltaZo.Common;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.Services;
using CaltaZo.Views.Popups;
using Syncfusion.SfChart.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LiveDataMultiChartPageV2 : ContentPage
	{
		public LiveDataMultiChartPageV2(List<IPIDFloatValue> pids, Page selectorPage)
		{
			InitializeComponent();

			BuildCharts(pids);

			this.SizeChanged += ContentPage_SizeChanged;

			MessagingCenter.Subscribe<object>(this, "RestoreDataAtNextShow", (sender) =>
			{
				// The back press goes to this page first and then to selectorPage, so both close
				// in response to the one message.
				this.OnBackButtonPressed();
				selectorPage.SendBackButtonPressed();
			});

			Content.BindingContext = ViewModel;
		}

		private void btnInfo_Clicked(object sender, EventArgs e)
		{
			ChartInfoPopup popup = new ChartInfoPopup(ViewModel);

			popup.btnCancel.IsVisible = false;

			MessagingCenter.Send(this, "ShowChartPageInfoScreen", popup);
		}

		private void zoomModeButton_Clicked(object sender, EventArgs e)
		{
			ChangeZoomMode();
		}

		private void ChangeZoomMode()
		{
			// The zoom mode alternates between Top and Bottom. With exactly one chart, the list's
			// flow direction also flips: Top to Bottom sets RightToLeft, and Bottom to Top sets
			// LeftToRight.
			if (PreferencesHandling.ZoomMode == ZoomMode.Top)
			{
				if (chartListView.Items.Count == 1)
				{
					chartListView.FlowDirection = FlowDirection.RightToLeft;
					PreferencesHandling.ZoomMode = ZoomMode.Bottom;
				}
				else
				{
					PreferencesHandling.ZoomMode = ZoomMode.Bottom;
				}
			}
			else
			{
				if (chartListView.Items.Count == 1)
					chartListView.FlowDirection = FlowDirection.LeftToRight;

				PreferencesHandling.ZoomMode = ZoomMode.Top;
			}
		}

		private void valueAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
		{
			// Whole-number labels lose their decimal: "12.0" becomes "12", while "12.5" is left
			// unchanged.
			if (e.LabelContent != null && e.LabelContent.EndsWith(".0")) e.LabelContent = e.LabelContent.Split('.')[0];
		}

		private void Lineseries_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// When a series' legend icon is set to none, the legend of the matching chart row is
			// reset to default colours. The row is found by a shared BindingContext, and the
			// search stops at the first match.
			if (e.PropertyName == "LegendIcon")
			{
				var lineseries = (LineSeries)sender;
				foreach (var view in chartListView.Items)
				{
					if (((Grid)view).BindingContext == lineseries.BindingContext)
					{
						// The legend is expected as a StackLayout in the row's first child, with
						// the icon first and its label second.
						var legendChildren = ((StackLayout)((Grid)view).Children[0])?.Children;
						if (lineseries.LegendIcon.IsNone())
						{
							((ChartSvgImage)legendChildren[0]).Color = Color.Default;
							((ChartSvgImage)legendChildren[0]).BindingContext = Color.Default;
							legendChildren[1].BindingContext = Color.Default;
						}
						break;
					}
				}
			}
		}

		private void NumericalAxisActualRangeChanged(object sender, ActualRangeChangedEventArgs e)
		{
			// If the "SkipLoopNum" preference is missing it is created as 1. If present, a value
			// below 5 is raised to 5, so a stored 1 becomes 5 on the next range change and a
			// stored 7 stays 7.
			if (Preferences.ContainsKey("SkipLoopNum"))
			{
				if (Preferences.Get("SkipLoopNum", 1) < 5)
					Preferences.Set("SkipLoopNum", 5);
			}
			else if (!Preferences.ContainsKey("SkipLoopNum"))
				Preferences.Set("SkipLoopNum", 1);
		}

		private void numAxis_LabelCreated(object sender, ChartAxisLabelEventArgs e)
		{
			if (e.LabelContent != null && e.LabelContent.EndsWith(".0")) e.LabelContent = e.LabelContent.Split('.')[0];
		}

		private void ContentPage_SizeChanged(object sender, EventArgs e)
		{
			// Portrait pages get a top padding of 15 and all others get 5; a square page counts as
			// landscape.
			if (this.Width < this.Height)
				this.Padding = new Thickness(10, 15, 10, 10);
			else
				this.Padding = new Thickness(10, 5, 10, 10);
		}
	}
}
