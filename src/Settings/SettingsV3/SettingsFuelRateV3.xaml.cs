/*
 * Code-behind for a settings page about fuel consumption. The constructor builds the page, hides
 * the navigation bar and sets the app's Android soft-keyboard mode; leaving the page sets
 * Shared.StopRawDataMonitoring to false. The calibration button opens a popup page, and the reset
 * button picks which Statistics collection to reset from the unit chosen in cbConsumptionUnit. A
 * long run of static OnSettingChangedN handlers, one per value type and setting, each ignore the
 * new value and report the save to PageHelper.Instance.SettingsSaved with the last dot-separated
 * segment of the settings profile name.
 */
using System;
using Xamarin.Forms;
using System.CodeDom.Compiler;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using CaltaZo.Settings;
using CaltaZo.Helper;
using Newtonsoft.Json.Linq;

namespace CaltaZo.Settings.SettingsV3
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class SettingsFuelRateV3 : Xamarin.Forms.ContentPage
  {
    public SettingsFuelRateV3()
    {
      // Must run first, since it creates the named controls such as cbConsumptionUnit that the
      // click handlers read.
      InitializeComponent();
      Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
      // This is set on Application.Current, not on the page, so the Resize mode applies app-wide
      // and stays in effect after this page is closed; it lets the window shrink above the soft
      // keyboard instead of covering the entries.
      Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);

      // Appearing does nothing now; both events are hooked here so the page-level handlers run on
      // each show and hide.
      Appearing += SettingsPage_Appearing;
      Disappearing += SettingsPage_Disappearing;
    }

    private void SettingsPage_Disappearing(object sender, EventArgs e)
    {
      // Runs on every hide, whatever the flag held, so the page always leaves it false.
      Shared.StopRawDataMonitoring = false;
    }

    private void SettingsPage_Appearing(object sender, EventArgs e)
    {
    }

    private void btnCalibration_Clicked(object sender, EventArgs e)
    {
      // A new calibration page is built on each click, so no state carries over between openings
      // of the popup.
      PageHelper.ShowPopup(new SettingsFuelCalibrationPage());
    }

    private void btnResetStatistics_Clicked(object sender, EventArgs e)
    {
      // Queued to the UI thread so the picker is read and the statistics are reset there, even if
      // the click arrives off it.
      Device.BeginInvokeOnMainThread(() =>
      {
        // With nothing selected, no collection is reset at all.
        if (cbConsumptionUnit.SelectedItem != null)
        {
          // SelectedItem is an object, so each case matches only a boxed ConsumptionTypes of that
          // exact value.
          switch (cbConsumptionUnit.SelectedItem)
          {
            case ConsumptionTypes.LPer1000Km:
              LiveViewUpdateModule.ResetStatistics(Statistics.Instance.FuelConsumptions);
              break;
            case ConsumptionTypes.Kml:
              LiveViewUpdateModule.ResetStatistics(Statistics.Instance.FuelEconomies);
              break;
            case ConsumptionTypes.Mpg:
              LiveViewUpdateModule.ResetStatistics(Statistics.Instance.FuelEconomiesMpg);
              break;
            case ConsumptionTypes.KmlMetric:
              LiveViewUpdateModule.ResetStatistics(Statistics.Instance.MetricFuelEconomies);
              break;
            case ConsumptionTypes.ElectricKwhPer100Km:
              LiveViewUpdateModule.ResetStatistics(Statistics.Instance.ElectricPowerConsumptions);
              break;
            case ConsumptionTypes.ElectricKmPerkwh:
              LiveViewUpdateModule.ResetStatistics(Statistics.Instance.ElectricPowerEconomies);
              break;
            // Any other selection, including an item of another type, resets FuelEconomies, the
            // same collection as the Kml case.
            default:
              LiveViewUpdateModule.ResetStatistics(Statistics.Instance.FuelEconomies);
              break;
          }
        }
      });
    }

    /// <summary>
    /// The bool argument is ignored; only the settings object passed in is used.
    /// </summary>
    private static void OnSettingChanged1(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      // Keeps the text after the last '.' of Profile, e.g. "General.FuelRate" gives index 7, so
      // Substring(8) yields "FuelRate"; with no dot, LastIndexOf returns -1 and the whole name is
      // kept.
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged2(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    /// <summary>
    /// The handlers differ only in the type of the second parameter (bool, double, decimal, string,
    /// int or an enum) so that each fits one setting's value type; the body is the same in each.
    /// </summary>
    private static void OnSettingChanged3(global::CaltaZo.Settings.SharedSettings a, global::CaltaZo.OBD2.FuelTypes b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged4(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged5(global::CaltaZo.Settings.SharedSettings a, double b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged6(global::CaltaZo.Settings.SharedSettings a, double b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged7(global::CaltaZo.Settings.SharedSettings a, decimal b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged8(global::CaltaZo.Settings.SharedSettings a, string b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged9(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged10(global::CaltaZo.Settings.SharedSettings a, decimal b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged11(global::CaltaZo.Settings.SharedSettings a, string b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged12(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    /// <summary>
    /// The new FuelFlowCalculationSchemes value is not checked here; any change just triggers the
    /// same save notice.
    /// </summary>
    private static void OnSettingChanged13(global::CaltaZo.Settings.SharedSettings a, global::CaltaZo.Settings.FuelFlowCalculationSchemes b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged14(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }

    private static void OnSettingChanged15(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }

    private static void OnSettingChanged16(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged17(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged18(global::CaltaZo.Settings.SharedSettings a, double b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged19(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged20(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged21(global::CaltaZo.Settings.SharedSettings a, double b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged22(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged23(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged24(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    /// <summary>
    /// As in every handler above, the int value passed in is discarded and only the profile name
    /// decides what is reported.
    /// </summary>
    private static void OnSettingChanged25(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged26(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged27(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged28(global::CaltaZo.Settings.SharedSettings a, int b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
    
    private static void OnSettingChanged29(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }

    private static void OnSettingChanged30(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }

    private static void OnSettingChanged31(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }

    /// <summary>
    /// A profile name ending in '.', e.g. "A.", gives index 1 and Substring(2) of a two-character
    /// string, so an empty name is reported.
    /// </summary>
    private static void OnSettingChanged32(global::CaltaZo.Settings.SharedSettings a, bool b)
    {
      global::CaltaZo.Helper.PageHelper.Instance.SettingsSaved(a.Profile.Substring(a.Profile.LastIndexOf('.') + 1));
    }
  }
}
