/*
 * Shows the eco-test results as two expandable groups: tests measured in the current drive cycle
 * and tests measured since the diagnostic codes were cleared. The constructor first fills both
 * collections from EcoTestV2.TestList and builds one expander per group. Only then does it
 * subscribe both handlers to the static PID.ValueChanged event. Each time a float PID changes, the
 * matching handler finds the tests in its own group whose result PID has the same number. It then
 * sets their status from the first two bits of the PID's BitArray.
 */
using System;
using System.Collections.ObjectModel;
using CaltaZo.ExtensionMethods;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.Services;
using Syncfusion.SfListView.XForms;
using Syncfusion.SfPopupLayout.XForms;
using Syncfusion.XForms.Expander;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EcoTestPageV2 : ContentPage
	{
		public ObservableCollection<ECUTest> TestsSinceDTC { get; private set; }
		public ObservableCollection<ECUTest> TestsCurrentCycle { get; private set; }

		public EcoTestPageV2()
		{
			InitializeComponent();
			// setDataSource must run before the ValueChanged subscriptions below, because both
			// handlers loop over the collections it creates and a foreach over a null collection
			// throws.
			Init();
			setDataSource();

			Device.BeginInvokeOnMainThread(async () => await PidCommonUnitDictionary.LoadDictionaryFromDb());
			PID.ValueChanged += PidCurrentCycle_ValueChanged;
			PID.ValueChanged += PidSinceDTC_ValueChanged;
			LeftMenuWithTabBarPage.ConnectionStateChanged += LiveData.DynamicConnectionStateChanged;
		}

		private void btnBack_Clicked(object sender, EventArgs e)
		{
			Navigation.PopAsync();
		}

		private void Init()
		{
			NavigationPage.SetHasNavigationBar(this, false);
		}

		private void btnInfo_Clicked(object sender, EventArgs e)
		{
			MessagingCenter.Send(this, "ShowEcoTestInfoScreen");
		}

		/// <summary>
		/// Updates only tests in TestsCurrentCycle, looking up their info under the CurrentCycle
		/// key. Bit 0 wins over bit 1: with both bits set the status becomes NotCompleted, and with
		/// neither set it becomes Completed.
		/// </summary>
		private void PidCurrentCycle_ValueChanged(object sender, PID e)
		{
			if (sender is IPIDFloatValue)
				foreach (var test in TestsCurrentCycle)
					if (test.ListInfo.TryGetSpecificInfo(InfoWithPIDs.GetInfoTypeKey(MeasurementTime.CurrentCycle), out var propInfoList))
						foreach (var varInfo in propInfoList)
							if (varInfo.TestResultPID.PID == ((IPIDFloatValue)sender).PID.PID)
								if (varInfo is PropInfoPIDs pidInfo)
								{
									if (e.BitArray.Get(0))
										test.ToggleTestStatus(pidInfo, TestStatus.NotCompleted);
									else if (e.BitArray.Get(1))
										test.ToggleTestStatus(pidInfo, TestStatus.Failed);
									else
										test.ToggleTestStatus(pidInfo, TestStatus.Completed);
								}
		}

		/// <summary>
		/// Same matching and bit rules as the current-cycle handler, but it walks TestsSinceDTC and
		/// reads info stored under the SinceDTC key.
		/// </summary>
		private void PidSinceDTC_ValueChanged(object sender, PID e)
		{
			if (sender is IPIDFloatValue)
				foreach (var test in TestsSinceDTC)
					if (test.ListInfo.TryGetSpecificInfo(InfoWithPIDs.GetInfoTypeKey(MeasurementTime.SinceDTC), out var propInfoList))
						foreach (var varInfo in propInfoList)
							if (varInfo.TestResultPID.PID == ((IPIDFloatValue)sender).PID.PID)
								if (varInfo is PropInfoPIDs pidInfo)
								{
									if (e.BitArray.Get(0))
										test.ToggleTestStatus(pidInfo, TestStatus.NotCompleted);
									else if (e.BitArray.Get(1))
										test.ToggleTestStatus(pidInfo, TestStatus.Failed);
									else
										test.ToggleTestStatus(pidInfo, TestStatus.Completed);
								}
		}

		private void setDataSource()
		{
			TestsSinceDTC = new ObservableCollection<ECUTest>();
			TestsCurrentCycle = new ObservableCollection<ECUTest>();

			// Any TestType other than CurrentCycle lands in the since-DTC group, so the two
			// collections together hold every test in the list.
			foreach (var test in EcoTestV2.TestList)
				if (test.TestType is MeasurementTime.CurrentCycle)
					TestsCurrentCycle.Add(test);
				else
					TestsSinceDTC.Add(test);

			var teCurrentCycle = new TestExpêndCollapseTemplate(this, TestsCurrentCycle);
			SfExpander currentCycleTest = teCurrentCycle.MainExpander;
			// CollapseAllExpander runs first and IsExpanded is set afterwards, so each group's
			// main expander ends up open when the page appears.
			CollapseAllExpander(currentCycleTest, new EventArgs());
			currentCycleTest.IsExpanded = true;

			var teSinceDTC = new TestExpêndCollapseTemplate(this, TestsSinceDTC);
			SfExpander sinceDTCTest = teSinceDTC.MainExpander;
			CollapseAllExpander(sinceDTCTest, new EventArgs());
			sinceDTCTest.IsExpanded = true;

			// The current-cycle group is added first, so it sits above the since-DTC group; each
			// template is then given the connection state current at build time.
			MainStackLayout.Children.Add(currentCycleTest);
			teCurrentCycle.SetConnectionView(LeftMenuWithTabBarPage.State, new EventArgs());

			MainStackLayout.Children.Add(sinceDTCTest);
			teSinceDTC.SetConnectionView(LeftMenuWithTabBarPage.State, new EventArgs());
		}
	}
}
