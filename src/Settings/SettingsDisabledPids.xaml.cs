/*
 * Shows the disabled-PID lists of the current reading profile and edits them from buttons and two
 * radio buttons. After each edit the visibility mode is written to three places, the view model,
 * NorvirioVM and the profile, and the view model is rebuilt, rebound and switched to the disabled
 * view. Entries of the profile's Disabled map are reached by list position, and positions below
 * 256 and from 256 up follow different key rules. The device's PID 21 reply is parsed into a set
 * of supported indices used for pruning, and a reset reloads a dataset file and renumbers every
 * profile.
 */
using CaltaZo.Customization;
using CaltaZo.ReadingProfiles;
using CaltaZo.Norvirio;
using System;
using System.Collections.Generic;
using Syncfusion.XForms.Buttons;
using Syncfusion.DataSource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsDisabledPids : ContentPage
    {
        public SettingsDisabledPids()
        {
            InitializeComponent();
            // Sorting of the sf6 view on Res0 goes through SortComparerHelper, added before the
            // model is bound.
            sf6.View.SortComparers.Add(new SortComparer() { Comparer = new SortComparerHelper(), PropertyName = "Res0" });

            Model = new DisabledPidsViewModel();
            BindingContext = Model;
        }

        private void rbActive_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Mode 0 is stored in the model, in the static NorvirioVM and in the current profile,
            // so all three agree before Refresh rebuilds the list.
            Model.PidVisibiltyMode = 0;
            NorvirioVM.PidVisibilityMode = 0;
            App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].PidVisibilityMode = 0;
            Model.Refresh();
        }

        private void rbDisabled_StateChanged(object sender, StateChangedEventArgs e)
        {
            // Mode 1 is also the value the other handlers set after each edit, together with
            // checking rbDisabled.
            Model.PidVisibiltyMode = 1;
            NorvirioVM.PidVisibilityMode = 1;
            App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].PidVisibilityMode = 1;
            Model.Refresh();
        }

        private void btnDisable_Clicked(object sender, EventArgs e)
        {
            bool changed = false;
            int[] currents = new int[lv.SelectedItems.Count];
            for (int i=0; i< lv.SelectedItems.Count; i++)
            {
                // Positions are taken in Lvdl before the model is rebuilt, so the same rows can be
                // selected again afterwards.
                currents[i] = Model.Lvdl.IndexOf(lv.SelectedItems[i]);
                if (currents[i] >= 256) continue;
                // Each position removes the Disabled key 256 higher, e.g. position 3 removes key
                // 259.
                App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].Disabled.Remove((ushort)(currents[i] + 256));
                changed = true;
            }
            // The lists are detached and a new model is bound, so the view reads the Disabled map
            // as just changed.
            lv.DataSource = null;
            lv2.DataSource = null;
            Model = new DisabledPidsViewModel();
            BindingContext = Model;
            Model.PidVisibiltyMode = 1;
            NorvirioVM.PidVisibilityMode = 1;
            App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].PidVisibilityMode = 1;
            rbDisabled.IsChecked = true;
            Model.Refresh();
            // Reselects the same positions in the new list.
            foreach (var l in currents) lv.SelectedItems.Add(Model.Lvdl[l]);

       // Saving happens only if at least one position below 256 was handled; the view is rebuilt
       // either way.
       if (changed == true) { NorvirioVM.CurrentReadingProfileIsModified = true; App.PidProfiles.SaveAppSettings(); }
        }

        private async void btnEnable_Clicked(object sender, EventArgs e)
        {
            foreach (var index in lv.SelectedIndices)
            {
                // Below 256 the entry at that key is set to 0; from 256 up the key index-256 is
                // removed, e.g. index 300 removes key 44.
                if (index < 256)
                    App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].Disabled[(ushort)(index)] = 0;
                else
                    App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].Disabled.Remove((ushort)((index-256)));
            }
            lv.DataSource = null;
            lv2.DataSource = null;
            Model = new DisabledPidsViewModel();
            BindingContext = Model;
            Model.PidVisibiltyMode = 1;
            NorvirioVM.PidVisibilityMode = 1;
            App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].PidVisibilityMode = 1;
            rbDisabled.IsChecked = true;
            Model.Refresh();
            // The alert is awaited first, so the lock check and the save run after the user
            // dismisses it.
            await DisplayAlert(Strings.Get("alert_disabledpids_result_title_1"),
                Strings.Get("alert_disabledpids_result_1"),
                Strings.Get("button_ok"));
            // Only a false DisabledSetLock becomes null; true and null stay as they are.
            if (App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].DisabledSetLock == false)
                App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].DisabledSetLock = null;
            NorvirioVM.CurrentReadingProfileIsModified = true;
            App.PidProfiles.SaveAppSettings();
        }

        private async void btnRemoveUnsupported_Clicked(object sender, EventArgs e)
        {
            var currentid = NorvirioVM.CurrentReadingProfile.GetHashCode();
            // Without a connected device or a PID 21 reply there is nothing to compare against, so
            // the handler stops with an error.
            if ((Data.Tracer.ConnectedDevice == null) || (Data.Tracer.ConnectedDevice.Pid21 == null))
            {
                await DisplayAlert(Strings.Get("error"), Strings.Get("alert_disabledpids_result_no1"), Strings.Get("button_ok"));
                return;
            }
            Data.Tracer.ConnectedDevice.informcycle = true;
            // The reply is a space-separated list of 'start:count' tokens in hex; a token without
            // ':' aborts with an error.
            var pids21 = Data.Tracer.ConnectedDevice.Pid21.Split(' ');
            var pids21all = new HashSet<ushort>();
            foreach (var p in pids21)
            {
                if (p.Contains(':'))
                {
                    var r = p.IndexOf(':');
                    // The start is left-padded to four hex digits by adding zeros and keeping the
                    // last four characters: '1A' gives '0001A', then '001A'.
                    var smx = "000" + p.Substring(0, r);
                    smx = smx.Substring(smx.Length - 4);
                    System.Diagnostics.Debug.WriteLine("PID21 smx " + smx + " VS " + p + " r=" + r);
                    try
                    {
                        // A start or count that is not valid hex throws in this try and aborts
                        // with error no2.
                        _ = pids21all.Add(UInt16.Parse(smx, System.Globalization.NumberStyles.AllowHexSpecifier));
                        var val = p.Substring(r + 1);
                        // The start is added, then count more values after it: '1A:3' adds 0x1A,
                        // 0x1B, 0x1C and 0x1D.
                        for (int i = 0; i < Int32.Parse(val, System.Globalization.NumberStyles.HexNumber); i++)
                        {
                            // Each pass moves smx on to the next value of the range.
                            smx = (UInt16.Parse(smx, System.Globalization.NumberStyles.HexNumber) + 1).ToString("X4");
                            try
                            {
                                // Past FFFF the next value has five digits and does not fit a
                                // ushort; this inner catch skips that value.
                                _ = pids21all.Add(UInt16.Parse(smx, System.Globalization.NumberStyles.HexNumber));
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                        await DisplayAlert(Strings.Get("error"), Strings.Get("alert_disabledpids_result_no2"), Strings.Get("button_ok"));
                        return;
                    }
                }
                else
                {
                    await DisplayAlert(Strings.Get("error"), Strings.Get("alert_disabledpids_result_no3"), Strings.Get("button_ok"));
                    return;
                }
            }
            // The question is asked once, after all "start:count" tokens have been read.
            var response = await this.DisplayAlert(Strings.Get("text_warning"),
            Strings.Get("recommendedRemoveUnsupportedDisabled_1"),
            Strings.Get("button_yes"), Strings.Get("button_no"));
            if (response == true) // remove unsupported pids from disabled
            {
                var pids = App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].Disabled;
                foreach (var p2 in pids)
                {
                    // Only keys below 256 are checked; those not in the supported set get value 0,
                    // the value btnEnable writes for that range.
                    if ((p2.Key < 256) && (pids21all.Contains(p2.Key) == false))
                    {
                        App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].Disabled[p2.Key] = 0;
                    }
                }
                lv.DataSource = null;
                lv2.DataSource = null;
                Model = new DisabledPidsViewModel();
                BindingContext = Model;
                Model.PidVisibiltyMode = 1;
                NorvirioVM.PidVisibilityMode = 1;
                App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].PidVisibilityMode = 1;
                rbDisabled.IsChecked = true;
                Model.Refresh();

            }
            // Settings are saved after all tokens, even when the user answered no.
            App.PidProfiles.SaveAppSettings();
        }

        private async void btnResetRoles_Clicked(object sender, EventArgs e)
        {
            var response = await DisplayAlert(Strings.Get("text_warning"),
                Strings.Get("recommendedResetRolesDisabled_1"),
                Strings.Get("button_yes"), Strings.Get("button_no"));
            if (response == true)
            {
                // The dataset file is chosen by the connected device's CarProfile, used as an
                // index into App.configfilenames; with no device, index 5 is used.
                var result = NorvirioVM.OpenProfileFile(App.ConfigPath + "datasets/" + App.configfilenames[Data.Tracer.ConnectedDevice != null ? Decimal.ToInt32(Data.Tracer.ConnectedDevice.CarProfile) : 5]);
                // Only a result of 2 counts as success; any other value shows the open error.
                if (result == 2)
                {
                    int k = 0;
                    // Each profile is replaced by its Clone and given ECU_ID 0, 1, 2 and so on in
                    // enumeration order.
                    foreach (var sett in App.PidProfiles.Profiles)
                    {
                        App.PidProfiles.Profiles[sett.Key] = App.PidProfiles.Profiles[sett.Key].Clone();
                        App.PidProfiles.Profiles[sett.Key].ECU_ID = k;
                        k++;
                    }

                    // After the reload only the current profile's Disabled map is cleared; then
                    // the view is rebuilt and settings saved as in the other handlers.
                    App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].Disabled.Clear();
                    lv.DataSource = null;
                    lv2.DataSource = null;
                    Model = new DisabledPidsViewModel();
                    BindingContext = Model;
                    Model.PidVisibiltyMode = 1;
                    NorvirioVM.PidVisibilityMode = 1;
                    App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].PidVisibilityMode = 1;
                    rbDisabled.IsChecked = true;
                    Model.Refresh();
                    NorvirioVM.CurrentReadingProfileIsModified = true;
                    App.PidProfiles.SaveAppSettings();
                }
                else await DisplayAlert(Strings.Get("error"),
                Strings.Get("alert_profile_file_open_err"),
                Strings.Get("button_ok"));
            }
        }
    }
}
