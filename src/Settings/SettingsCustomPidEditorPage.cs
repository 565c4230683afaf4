using System.Globalization;
using System.Linq;
using CaltaZo.Classes;
using CaltaZo.Norvirio;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
    /// <summary>
    /// Edits one entry of the current reading profile's custom PID coding list (0xffff: a new entry at the next
    /// free index): the unit's header, the request and the reply mask. Save stores the list.
    /// </summary>
    public partial class SettingsCustomPidEditorPage : ContentView
    {
        public SettingsCustomPidEditorPage(ushort index)
        {
            var pids = App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids;
            pids.TryGetValue(index, out var pid);
            var header = new Entry { Placeholder = "Header", Text = pid?.Header.ToString("X3") };
            var request = new Entry { Placeholder = "Request", Text = pid?.Request };
            var mask = new Entry { Placeholder = "Mask", Text = pid?.Mask };
            var save = new Button { Text = Dialogs.Strings.Get("button_ok") };
            save.Clicked += (s, e) =>
            {
                if (!int.TryParse(header.Text, NumberStyles.HexNumber, null, out var h) || string.IsNullOrWhiteSpace(request.Text))
                    return;
                var key = index != 0xffff ? index : (ushort)Enumerable.Range(0, 0xffff).First(i => !pids.ContainsKey((ushort)i));
                var entry = pids.GetOrAdd(key, _ => new Custompid());
                entry.Header = h;
                entry.Request = request.Text.Replace(" ", "").ToUpperInvariant();
                entry.Mask = mask.Text ?? "";
                App.PidProfiles.SaveCustomPidSettings();
            };
            Content = new StackLayout { Children = { header, request, mask, save } };
        }
    }
}
