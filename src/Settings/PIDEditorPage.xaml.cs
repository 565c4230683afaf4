using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
    /// <summary>
    /// Edits one custom PID of the list (or makes a new one when given none): its name, request,
    /// header, formula, units and range. OK keeps it in the stored custom PIDs and closes the page.
    /// </summary>
    public partial class PIDEditorPage : ContentPage
    {
        readonly PIDInfo pid;

        public PIDEditorPage(PIDInfo pid)
        {
            InitializeComponent();
            this.pid = pid;
            lblName.Text = Util.LocalizeString("CustomPidEditor_tbName_Text");
            lblShortName.Text = Util.LocalizeString("CustomPidEditor_tbShortName_Text");
            lblCommand.Text = Util.LocalizeString("CustomPidEditor_tbCommand_Text");
            lblHeader.Text = Util.LocalizeString("CustomPidEditor_tbHeader_Text");
            lblFormula.Text = Util.LocalizeString("CustomPidEditor_tbFormula_Text");
            btnOK.Text = Util.LocalizeString("CustomPidEditor_tbOK_Text");
            if (pid != null)
            {
                entName.Text = pid.OriginalName;
                entShortName.Text = pid.ShortName;
                entRequest.Text = pid.RequestString;
                entHeader.Text = pid.Header;
                entFormula.Text = pid.FormulaInit;
                entUnits.Text = pid.UnitsStringInit;
                entMin.Text = pid.Min.ToString(CultureInfo.InvariantCulture);
                entMax.Text = pid.Max.ToString(CultureInfo.InvariantCulture);
            }
        }

        static double Number(string text) => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;

        protected async void btnOK_Clicked(object sender, EventArgs e)
        {
            var name = entName.Text?.Trim();
            var request = entRequest.Text?.Replace(" ", "");
            var pids = Prefs.GetCustomPIDs();
            // a name, a request in hex and a formula that reads; names stay unique
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(request) || request.Length % 2 != 0 || !int.TryParse(request.Substring(0, 2), NumberStyles.HexNumber, null, out _)
                || !PIDInfo.IsValidFormula(entFormula.Text) || pids.Exists(p => p != pid && p.OriginalName == name))
            {
                await DisplayAlert(Util.LocalizeString("S_String_Error"), Util.LocalizeString("CustomPidEditor_tbError_Text"), Util.LocalizeString("OK"));
                return;
            }

            var edited = pid ?? new PIDInfo { CustomPID = true };
            if (edited.PIDId == 0)
                edited.PIDId = ++SharedSettings.Current.CustomPidLastId;
            edited.OriginalName = name;
            edited.ShortName = string.IsNullOrWhiteSpace(entShortName.Text) ? name : entShortName.Text.Trim();
            edited.RequestString = request.ToUpperInvariant();
            edited.Header = entHeader.Text?.Trim();
            edited.FormulaInit = entFormula.Text.Trim();
            edited.UnitsStringInit = entUnits.Text?.Trim() ?? "";
            edited.Min = Number(entMin.Text);
            edited.Max = Number(entMax.Text);
            if (!pids.Contains(edited))
                pids.Add(edited);
            Prefs.SerializeCustomPIDs(pids);
            Util.Analitycs_TrackEvent("CPIDC_saved", "Saved PID '" + edited.OriginalName + "'");
            await Close();
        }

        /// <summary>Back leaves the editor without keeping the changes.</summary>
        protected override bool OnBackButtonPressed()
        {
            Close();
            return true;
        }

        /// <summary>The editor opened from the custom PID list is the top modal page of the app's window.</summary>
        protected virtual Task Close() => Application.Current.MainPage.Navigation.PopModalAsync();
    }
}
