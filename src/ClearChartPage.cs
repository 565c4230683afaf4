using System;
using CaltaZo.Settings.SettingsV3;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The function a chart page was opened for.</summary>
    public enum EButtonFunction { ClearChart, Power_W }

    /// <summary>Asks to clear the collected consumption statistics; on Clear it empties them and tells the caller.</summary>
    public class ClearChartPage : ContentPage
    {
        /// <summary>The function the page was last opened with.</summary>
        public static EButtonFunction mySender = EButtonFunction.ClearChart;

        public ClearChartPage(Action<SpecialCommand> done)
        {
            var clear = new Button { Text = Globals._("Reset") };
            clear.Clicked += async (s, e) =>
            {
                var st = Statistics.Instance;
                foreach (var list in new[] { st.FuelConsumptions, st.FuelEconomies, st.FuelEconomiesMpg, st.MetricFuelEconomies, st.ElectricPowerConsumptions, st.ElectricPowerEconomies })
                    LiveViewUpdateModule.ResetStatistics(list);
                done?.Invoke(SpecialCommand.UpdateStatusAlertSwitches);
                await Navigation.PopAsync();
            };
            Content = new StackLayout { Children = { clear } };
        }
    }
}
