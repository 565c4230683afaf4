/*
 * Builds a modal page with one labelled switch per unit and an OK button that closes it; each
 * switch writes the unit's selection flag at once, so closing needs no save step.
 */
using System.Collections.Generic;
using CaltaZo.ECUModels;
using Xamarin.Forms;

namespace CaltaZo.ComponentExtensions.Modals
{
    /// <summary>A switch per unit that selects it for the trouble-code read.</summary>
    public partial class ModalSettingsSelections : ContentPage
    {
        public ModalSettingsSelections(List<IECU> units)
        {
            var list = new StackLayout();
            foreach (var unit in units)
            {
                // The flag is the string "1" when selected, so any other value shows as off;
                // toggling writes "1" or "0".
                var sw = new Switch { IsToggled = unit.IsEcuSelected == "1" };
                sw.Toggled += (s, e) => unit.IsEcuSelected = e.Value ? "1" : "0";
                list.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = unit.Name }, sw } });
            }
            var close = new Button { Text = "OK" };
            close.Clicked += (s, e) => Navigation.PopModalAsync();
            list.Children.Add(close);
            Content = new ScrollView { Content = list };
        }
    }
}
