/*
 * Lists custom codings, opens one in an editor when tapped, and moves the current reading
 * profile's custom PID entries to and from a binary file. The export, import and delete handlers
 * reach those entries through App.PidProfiles.Profiles, keyed by the GetHashCode of
 * NorvirioVM.CurrentReadingProfile, so changing that name retargets every later lookup. Export
 * writes a JSON header followed by fixed-size records. Import reads that header, picks a profile
 * name, switches the current profile to it and then merges the records into it. The delete paths
 * remove entries, persist them through SaveCustomPidSettings and then refresh or reload the page.
 */
using CaltaZo.Coding;
using CaltaZo.Customization;
using CaltaZo.Helpers;
using CaltaZo.ReadingProfiles;
using CaltaZo.Norvirio;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsCustomCodingsListPage : ContentPage
    {
        public SettingsCustomCodingsListPage()
        {
            InitializeComponent();
            // The model is loaded before it becomes the BindingContext, so the bindings first see
            // filled data rather than an empty list.
            Model = new CustomCodingsListViewModel();
            Model.Load();
            BindingContext = Model;
        }

        private async void Lv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection below raises this event again with a null item, and this type
            // check returns on that second call.
            if (!(e.SelectedItem is CustomizableCodingTemplate coding)) return;
            // Resetting the selection lets the user tap the same row again and still get a new
            // selection event.
            lv.SelectedItem = null;
            await Navigation.PushAsync(new CustomCodingEditor(Model, coding));
        }

        /// <summary>
        /// Export layout: a 0x77 marker, the JSON byte length and the JSON bytes, then one 16-byte
        /// record per entry (start marker, index, masked hash, end marker). The import below reads
        /// this same layout back, so the two must change together.
        /// </summary>
        private async void BtnExportAsFile_Clicked(object sender, EventArgs e)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms, Encoding.ASCII);
            var coding = new CustomCodingList();
            // Only the entries are read from the profile; the JSON part carries just the list name
            // set below.
            var currents = App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids;
            coding.listname = NorvirioVM.CurrentReadingProfile;
            string sm = JsonConvert.SerializeObject(coding, Formatting.Indented);
            char[] chars = sm.ToCharArray();
            // Each char is copied as its two raw bytes, so a 10-char JSON string gives 20 bytes;
            // import decodes them with Encoding.Unicode.
            byte[] bytes = new byte[chars.Length * sizeof(char)];
            System.Buffer.BlockCopy(chars, 0, bytes, 0, bytes.Length);
            bw.Write((uint)0x77); // add coding type marker
            bw.Write((uint)bytes.Length); // add json length
            bw.Write(bytes); // add json bytes
            foreach (UInt16 i in currents.Keys)
            {
                if (currents[i].Disabled != true)
                {
                    bw.Write((uint)9999); // add start marker
                    bw.Write((uint)i); // add pid index
                    // The record stores the hash XORed with 0x215464, and import applies the same
                    // XOR to get the hash back.
                    bw.Write((uint)(currents[i].Hash ^ 0x215464)); // add hash xored pid hash
                    bw.Write((uint)9998);  // add end marker
                }
                else
                {
                    // Disabled entries use their own pair of markers so import can recreate them
                    // as disabled.
                    bw.Write((uint)9997); // add start marker for disabled pids
                    bw.Write((uint)i); // add pid index
                    bw.Write((uint)(currents[i].Hash ^ 0x215464)); // add hash xored pid hash
                    bw.Write((uint)9996);  // add end marker
                }
            }
            // The stream is rewound so the save helper reads the whole buffer from the start.
            ms.Position = 0;
            var result = await FileIOHelper.SaveFileAsync(ms, "custom_pid_list", "Custom PiDs list coding", "Customcoding");
        }

        /// <summary>
        /// Removes every entry except those in Unsaved.
        /// </summary>
        private async void btnDel_Clicked(object sender, EventArgs e)
        {
            var currents = App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids;
            // Entries whose keys are in Unsaved are skipped, and every other key is removed from
            // the same collection that is being enumerated.
            foreach (UInt16 i in currents.Keys)
            {
                if (Unsaved.Contains(i)) continue;
                Classes.Custompid tpid; App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids.TryRemove(i, out tpid);
            }
            // The emptied list is saved, and then a fresh instance of this page is pushed so it
            // reloads its model from the saved state.
            lv.DataSource = null;
            App.PidProfiles.SaveCustomPidSettings();
            await Navigation.PushAsync(new SettingsCustomCodingsListPage());
        }

        private async void BtnImportFromFile_Clicked(object sender, EventArgs e)
        {
            var stream = await FileIOHelper.OpenFileAsync();
            if (stream != null)
            {
                BinaryReader br = new BinaryReader(stream);
                // Each branch inside ends with a break, so at most the first block is handled: a
                // 0x77 header is imported, and any other header shows an error.
                while (br.BaseStream.Position < br.BaseStream.Length)
                {
                    var seekPos = br.BaseStream.Position;
                    var markheader = br.ReadUInt32();
                    if (markheader == 0x77)
                    {
                        uint bytelen = br.ReadUInt32();
                        // The length prefix written by export tells how many bytes of UTF-16 JSON
                        // follow, so the record area starts right after them.
                        byte[] bytedata = br.ReadBytes((int)bytelen);
                        string json = Encoding.Unicode.GetString(bytedata);
                        try
                        {
                            var profile = new CustomCodingList();
                            var jdata = JsonConvert.DeserializeObject<CustomCodingList>(json); // check if json valid
                            // A null list name throws here and is caught below, so it shows the
                            // read-settings error instead.
                            if ((jdata.listname.Length > 0) && (jdata.listname.Length < 100))
                            {
                                profile = JsonConvert.DeserializeObject<CustomCodingList>(json); // re-using var profile
                                bool overwrite = false;
                                // Cancel and the other choices both return a string other than the
                                // yes text, so only an explicit yes sets overwrite.
                                var res = await DisplayActionSheet(Strings.Get("menu_confirm_overwrite"), Strings.Get("button_cancel"), null, Strings.Get("button_yes"), Strings.Get("button_no"));
                                overwrite = (res == Strings.Get("button_yes"));
                                string effname = "";
                                // Importing over the current profile's own name without
                                // overwriting gets a "copy-" prefix, so for example "a" becomes
                                // "copy-a".
                                if ((NorvirioVM.CurrentReadingProfile == profile.listname) && (overwrite == false)) effname = "copy-" + profile.listname;
                                else effname = profile.listname;
                                string efn = effname;
                                // Unless the user chose to overwrite, adds "#j" until the name's
                                // hash is free. For example, "a" is taken, so "a#1" is tried, then
                                // "a#1#2". The suffixes pile up rather than replace each other.
                                for (int j = 1; ; j++)
                                {
                                    if (!overwrite && App.PidProfiles.Profiles.ContainsKey(efn.GetHashCode())) efn = efn + "#" + j;
                                    else break;
                                }
                                // The current app profile is stored under the chosen name's hash,
                                // replacing any slot with that hash when overwrite is set.
                                App.PidProfiles.Profiles[efn.GetHashCode()] = NorvirioVM.CurrentAppProfile;
                                
                                App.PidProfiles.SaveAppSettings();
                                // Switching the current profile here makes every record below
                                // write into the slot that was just created.
                                NorvirioVM.CurrentReadingProfile = efn;
                                bool done = false;
                                // Records are read until the stream ends or an unknown marker
                                // appears; a truncated record throws and ends up in the catch
                                // below.
                                while (!done && br.BaseStream.Position < br.BaseStream.Length)
                                { // process coding data until end of data
                                    uint tint;
                                    markheader = br.ReadUInt32(); // get marker header
                                    switch(markheader)
                                    {
                                        case 9999:
                                            tint = br.ReadUInt32(); // read pid ushort
                                            var temp3 = (uint)(br.ReadUInt32() ^ 0x215464); // read hash xored pid hash
                                            // The end marker is read only to move the stream to
                                            // the next 16-byte record; its value is not checked.
                                            var marken = br.ReadUInt32(); // get marker end
                                            // A new key gets a Custompid built from fixed default
                                            // values plus the imported hash, while an existing key
                                            // only has its Hash replaced.
                                            if (App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids.ContainsKey((ushort)tint) == false) // if new
                                            {
                                                App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids[(ushort)tint] = new Classes.Custompid(0x714 /* guess header*/, 0x29 /*guess response */, "2901" + ((uint)tint).ToString("X4") /* guess request*/, 0 /*guess formula*/, "X_X_X_X_0 X_X_21_X_X 0000_X_X_X___________________________________" /* guess mask */, temp3: temp3);
                                            }
                                            else
                                            {
                                                App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids[(ushort)tint].Hash = temp3;
                                            }
                                            break;
                                        case 9997:
                                            tint = br.ReadUInt32(); // read pid ushort
                                            var temp4 = (uint)(br.ReadUInt32() ^ 0x215464); // read hash xored pid hash
                                            var markd = br.ReadUInt32(); // get marker end
                                            // Same handling as the enabled case, except that new
                                            // entries are created with disabled set to true.
                                            if (App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids.ContainsKey((ushort)tint) == false) // if new
                                            {
                                                App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids[(ushort)tint] = new Classes.Custompid(0x714 /* guess header*/, 0x29 /*guess response */, "2901" + ((uint)tint).ToString("X4") /* guess request*/, 0 /*guess formula*/, "X_X_X_X_0 X_X_21_X_X 0000_X_X_X___________________________________" /* guess mask */, temp3: temp4, disabled: true );
                                            }
                                            else
                                            {
                                                App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids[(ushort)tint].Hash = temp4;
                                            }
                                            break;
                                        default:
                                            // Stepping back leaves the unknown dword unread in the
                                            // stream, and setting done ends the loop.
                                            br.BaseStream.Position -= 4; // seek back a dword
                                            done = true;
                                            break;
                                    }
                                }
                                await DisplayAlert(Strings.Get("info"), Strings.Get("alert_custompidsimport_ok") + ": " + profile.listname, Strings.Get("button_ok"));
                                // Pushing a new instance of the page reloads the list, so it shows
                                // the imported profile.
                                await Navigation.PushAsync(new SettingsCustomCodingsListPage());
                                break;
                            }
                            else
                            {
                                    await DisplayAlert(Strings.Get("error"), Strings.Get("alert_custompidsimport_err"), Strings.Get("button_ok"));
                                    break;
                            }
                        }
                        catch
                        {
                            await DisplayAlert(Strings.Get("error"), Strings.Get("error_read_settings_data"), Strings.Get("button_ok"));
                            break;
                        }
                    }
                    else
                    {
                            await DisplayAlert(Strings.Get("error"), Strings.Get("alert_profile_file_open_err"), Strings.Get("button_ok"));
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Set once in the constructor; the editor pushed on selection gets this same instance.
        /// </summary>
        public CustomCodingsListViewModel Model { get; private set; }

        private void AddNewCustomPid()
        {
            // The editor is built up front and wrapped in a DataTemplate that always returns this
            // one page instance.
            var page = new SettingsCustomPidEditorPage(0xffff);
                var popup = new Syncfusion.XForms.PopupLayout.SfPopupLayout();

                popup.PopupView.ContentTemplate = new DataTemplate(() => page);
                popup.PopupView.AnimationDuration = 1;
                popup.PopupView.HeightRequest = Device.Idiom == TargetIdiom.Phone ? 500 : 500;
                // Both idioms get a height of 500, but the width depends on the idiom: on an
                // 800-wide page a phone gets 650 and other idioms get 480.
                popup.PopupView.WidthRequest = Device.Idiom == TargetIdiom.Phone ? (this.Width - 150) : (this.Width - 320);
                popup.PopupView.HorizontalOptions = LayoutOptions.Center;
                popup.PopupView.VerticalOptions = LayoutOptions.Center;
                popup.PopupView.ShowFooter = false;
                popup.PopupView.ShowHeader = false;
                popup.PopupView.ShowCloseButton = false;
                popup.PopupView.ShowHeader = false;
                popup.PopupView.IsFullScreen = false;
                popup.PopupView.HeaderTitle = Strings.Get("menu_customMode2");

            popup.PopupView.WidthRequest = Device.Idiom == TargetIdiom.Phone ? (this.Width - 150) : (this.Width - 320);

                popup.Show();
        }

        private async void DeleteAllCustomPidsQuestion()
        {
            // The entries are cleared only when the user confirms; a no answer leaves everything
            // unchanged.
            var response = await this.DisplayAlert(Strings.Get("menu_device_reset"), Strings.Get("menu_device_reset_confirm"), Strings.Get("button_yes"), Strings.Get("button_no"));
            if (response == true)
            {
                // Clears every entry of the current profile, and then the change is saved and the
                // model refreshed, so the list matches the stored state.
                App.PidProfiles.Profiles[NorvirioVM.CurrentReadingProfile.GetHashCode()].CustomPidList.Pids.Clear();
                App.PidProfiles.SaveCustomPidSettings();
                Model.Refresh();
            }
        }
    }
}
