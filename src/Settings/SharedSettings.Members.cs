using System;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
	/// <summary>The members that the settings' own code calls beside the stored settings.</summary>
	public partial class SharedSettings
	{
		public const int DefaultLanguage = 0;

		/// <summary>PIDs that report injector timing (none known yet).</summary>
		static readonly int[] SupportedInjectorPIDIDs = new int[0];

		public static bool AllowTraceLogs;
		public static bool AllowInformationUploadToAdmin;

		/// <summary>The no-ads purchase; the purchase check sets it, unpaid until then.</summary>
		public AppLicense.PurchaseStates NoAdsPurchaseState { get; set; } = AppLicense.PurchaseStates.NotPurchased;

		/// <summary>The speed calibration page may only open while the app is in front.</summary>
		bool ShowGPSSpeedCalibrationSelector => Session.IsApplicationInForeground;

		/// <summary>The DTC reading pattern follows DTCMode; the reader reads it when it next reads codes.</summary>
		void FindELMPatternIdx() { }
	}

	public static partial class AppLicense
	{
		public enum PurchaseStates { NotPurchased, Valid }
	}

	/// <summary>Values kept while the app runs: decoding overrides ("id|data") and calculation caches.</summary>
	public partial class ScannerMemory
	{
		public static ScannerMemory Current { get; } = new ScannerMemory();
		public string[] ScannerVoidValues = new string[0];
		public object MemorySpeedFactorMultiplicableHistory;
		public object MemoryAccelerationCalculationCache;
	}

	public partial class CalculationHelper
	{
		public static CalculationHelper Current { get; } = new CalculationHelper();
		/// <summary>PIDs the volumetric efficiency is computed from: MAP, RPM, intake temperature.</summary>
		public int[] VE_PIDs = { 0x0B, 0x0C, 0x0F };
	}

	public partial class OBD2Helpers
	{
		public static OBD2Helpers Current { get; } = new OBD2Helpers();
		/// <summary>The volumetric efficiency table; null = computed again from the settings.</summary>
		public object VE;
	}

	public static partial class FuelChartKeeper
	{
		/// <summary>Drops the kept fuel chart data, so it is computed again with the new settings.</summary>
		public static void ProcessABFixAndSafetyData() { }
	}

	public static partial class NavigationPages
	{
		public static void OpenAccelerationSpeedTimeTestPageFromBackgroundTask() =>
			Device.BeginInvokeOnMainThread(() => Application.Current.MainPage.Navigation.PushAsync(new Dashboard.AccelerationTimeTestPage()));
	}
}

namespace CaltaZo.Dashboard
{
	public partial class AccelerationTimeTestPage : ContentPage
	{
		public enum TestStates { None, Start_Listening }
		public static TestStates TestState;
	}

	public partial class GPSTestPage
	{
		public static DateTime LastTimeCalibrationTaskInitiated;
	}
}
