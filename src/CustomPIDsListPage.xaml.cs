/*
 * Shows the user's custom PIDs kept in Prefs as a list of row views and lets the user inspect,
 * hide, edit, add, delete, remove all or import them from a CSV file. The selected PID is
 * remembered only by its OriginalName in pid_selection_id; each action that changes a PID reloads
 * the list from Prefs, finds the entry by that name and saves or removes it there, after which
 * Handle_SizeChanged rebuilds the rows. listView.WidthRequest acts as a flag between
 * Handle_SizeChanged and Handle_Appearing so that one rebuild is skipped after a size-change
 * rebuild.
 */
using static CaltaZo.Resources;
using CaltaZo.UserControls;
using CsvHelper;
using CsvHelper.Configuration;
using MR.Gestures;
using Spsoft.Xamarin.EditText;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CaltaZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomPIDsListPage : ContentPage
    {
        /// <summary>
        /// OriginalName of the PID shown in the details panel; null until an item is picked, and
        /// never cleared afterwards, so it can name a PID that has since been deleted, which later
        /// lookups report as not found.
        /// </summary>
        string pid_selection_id;

        public CustomPIDsListPage()
        {
            InitializeComponent();
        }

        void btnProfileSelector_Clicked(System.Object sender, System.EventArgs e)
        {
            ProfileSelectorPopup.ShowPopup();
        }

        /// <summary>
        /// Rebuilds the rows from scratch: a header, then one row per PID, visible ones first and
        /// then by ascending DisplayPriority; e.g. A(visible, 2), B(hidden, 1), C(visible, 1) gives
        /// C, A, B.
        /// </summary>
        void Handle_SizeChanged(object sender, System.EventArgs e)
        {
            ListPIDsLayout.Children.Clear();
            {
                ListPIDsLayout.Children.Add(new ListHeaderView());
            }
            List<PIDInfo> lpids = Prefs.GetCustomPIDs();
            lpids = lpids.OrderByDescending(p => p.IsVisible).ThenBy(p => p.DisplayPriority).ToList();

            // Unless showing hidden PIDs is enabled (default false), hidden entries are dropped,
            // but when every PID is hidden the full list is kept so the page still lists them.
            if ((bool)Prefs.GetValue(Prefs.key_ShowHiddenPIDs, new ListView().GetType(), false) == false && lpids.Count > 0)
            {
                List<PIDInfo> lpidsVisible = lpids.Where(p => p.IsVisible == true).ToList();
                if (lpidsVisible.Count > 0)
                {
                    lpids = lpidsVisible;
                }
            }

            foreach (PIDInfo pid in lpids)
            {
                ListPIDsLayout.Children.Add(new PIDListCustomView(pid));
            }
            // Marks that a rebuild just happened; Handle_Appearing consumes this -1 and skips its
            // own rebuild once.
            listView.WidthRequest = -1;
        }

        /// <summary>
        /// On the first appearance after a size-change rebuild the flag is reset to 0 and nothing
        /// is rebuilt; on any later appearance the rows are rebuilt from Prefs.
        /// </summary>
        void Handle_Appearing(object sender, EventArgs e)
        {
            if (listView.WidthRequest == -1)
            {
                listView.WidthRequest = 0;
                return;
            }

            Handle_SizeChanged(listView, null);
        }

        /// <summary>
        /// Works as a toggle: a press while the panel is open only closes it; otherwise the panel
        /// is filled from the list's current selection, with empty units shown as '#', or stays
        /// hidden without a selection.
        /// </summary>
        void btnInfo_Clicked(System.Object sender, System.EventArgs e)
        {
            if (panelDetails.IsVisible == true)
            {
                panelDetails.IsVisible = false;
                return;
            }
            
            if (listView.SelectedItem != null)
            {
                PIDInfo pid = (PIDInfo)listView.SelectedItem;
                panelDetails.IsVisible = true;
                swVisible.IsToggled = pid.IsVisible;
                lblName.Text = pid.OriginalName;
                lblShortName.Text = pid.ShortName;
                lblFormula.Text = pid.FormulaInit;
                lblUnits.Text = pid.UnitsStringInit;
                if (lblUnits.Text.Length == 0)
                {
                    lblUnits.Text = "#";
                }
                pid_selection_id = pid.OriginalName;
            }
            else
            {
                panelDetails.IsVisible = false;
            }
        }

        void Page_Disappearing(object sender, System.EventArgs e)
        {
            //hide keyboard, if any
            formulaEntry.Unfocus();
        }

        /// <summary>
        /// Fills the details panel for the tapped PID and clears the list selection at once, so the
        /// item is tracked only through pid_selection_id.
        /// </summary>
        void listView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item == null)
            {
                return;
            }
            PIDInfo pid = (PIDInfo)e.Item;
            listView.SelectedItem = null;

            pid_selection_id = pid.OriginalName;
            panelDetails.IsVisible = true;
            // Setting the switch here can raise switch_Toggled, but its value then equals the
            // stored flag, so that handler saves nothing.
            swVisible.IsToggled = pid.IsVisible;
            lblName.Text = pid.OriginalName;
            lblShortName.Text = pid.ShortName;
            lblFormula.Text = pid.FormulaInit;
            lblUnits.Text = pid.UnitsStringInit;
            if (lblUnits.Text.Length == 0)
            {
                lblUnits.Text = "#";
            }
            pid_selection_id = pid.OriginalName;
        }

        /// <summary>
        /// Persists a visibility change by reloading the whole list, flipping the flag on the entry
        /// matching pid_selection_id and writing the whole serialized list back under key_pids. The
        /// inequality check makes this a no-op when the switch only mirrors the stored state;
        /// nothing happens when no PID is selected or its name is no longer found.
        /// </summary>
        void switch_Toggled(object sender, ToggledEventArgs e)
        {
            List<PIDInfo> pids = pid_selection_id != null ? Prefs.GetCustomPIDs() : null;
            PIDInfo pid = pids?.FirstOrDefault(p => p.OriginalName == pid_selection_id);
            if (pid != null && pid.IsVisible != swVisible.IsToggled)
            {
                pid.IsVisible = swVisible.IsToggled;
                panelDetails.IsVisible = true;
                lblName.Text = pid.OriginalName;
                lblShortName.Text = pid.ShortName;
                lblFormula.Text = pid.FormulaInit;
                lblUnits.Text = pid.UnitsStringInit;
                if (lblUnits.Text.Length == 0)
                {
                    lblUnits.Text = "#";
                }
                pid_selection_id = pid.OriginalName;
                Prefs.SetStringAsFile(Prefs.key_pids, Util.SerializeObject<List<PIDInfo>>(pids));
                Util.Analitycs_TrackEvent("CPIDC_visible", "Toggled PID '" + pid.OriginalName + "'", pid.IsVisible.ToString());
            }
        }

        /// <summary>
        /// Looks the selection up again in the stored list and opens the editor modally without
        /// awaiting it; a stale name gives an error box and no selection gives a hint.
        /// </summary>
        void btnEdit_Clicked(System.Object sender, System.EventArgs e)
        {
            if (pid_selection_id != null)
            {
                PIDInfo pid = Prefs.GetCustomPIDs().FirstOrDefault(p => p.OriginalName == pid_selection_id);
                if (pid != null)
                {
                    Util.Analitycs_TrackEvent("CPIDC_edit", "Edit PID '" + pid.OriginalName + "'");
                    Navigation.PushModalAsync(new CaltaZo.Settings.PIDEditorPage(pid));
                }
                else
                {
                    Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Error"), "PID '" + pid_selection_id + "' was not found!",
                        delegate { }, null);
                }
            }
            else
            {
                Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Hint"), Util.LocalizeString("S_String_SelectItemFirstInThelist"),
                delegate { }, null);
            }
        }

        void btnNew_Clicked(System.Object sender, System.EventArgs e)
        {
            Util.Analitycs_TrackEvent("CPIDC_new");
            Navigation.PushModalAsync(new CaltaZo.Settings.PIDEditorPage(null));
        }

        void btnRemoveAll_Clicked(System.Object sender, System.EventArgs e)
        {
            Util.Analitycs_TrackEvent("CPIDC_remove_all");

            // The event is tracked before the user answers; on confirmation every custom PID is
            // cleared and the rows rebuilt with app-state notifications suppressed, and cancelling
            // does nothing.
            Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Warning"),
                            Util.LocalizeString("S_String_RemoveCustomPIDsQ"),
                delegate
                {
                    Prefs.DontNotifyAppState = true;
                    Prefs.ClearCustomPIDsList();
                    Handle_SizeChanged(listView, null);
                    Prefs.DontNotifyAppState = false;
                },
                                    delegate
                {
                });
        }

        void btnDel_Clicked(System.Object sender, System.EventArgs e)
        {
            if (pid_selection_id != null)
            {
                Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Warning"),
                                Util.LocalizeString("S_String_RemoveCustomPIDQ"),
                    delegate
                    {
                        // The lookup runs inside the confirm callback, so the PID removed is the
                        // one selected when the user confirms, and a name that vanished meanwhile
                        // yields the not-found message.
                        PIDInfo pid = Prefs.GetCustomPIDs().FirstOrDefault(p => p.OriginalName == pid_selection_id);
                        if (pid != null)
                        {
                            Prefs.DontNotifyAppState = true;
                            Prefs.RemoveCustomPID(pid);
                            Handle_SizeChanged(listView, null);
                            Prefs.DontNotifyAppState = false;
                            Util.Analitycs_TrackEvent("CPIDC_removed", "Removed PID '" + pid.OriginalName + "'");
                        }
                        else
                        {
                            Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Error"), "PID '" + pid_selection_id + "' was not found!",
                                delegate { }, null);
                        }
                    },
                                        delegate
                    {
                    });
            }
            else
            {
                Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Hint"), Util.LocalizeString("S_String_SelectItemFirstInThelist"),
                delegate { }, null);
            }
        }

        /// <summary>
        /// Picks a file and hands it to ImportCallback on the page that is current at that moment,
        /// whose rows are rebuilt once the import adds entries. Cancelling the picker returns
        /// silently; the template prompt below is reached only when picking or starting the import
        /// throws.
        /// </summary>
        async void btnImportFromFile_Clicked(System.Object sender, System.EventArgs e)
        {
            Util.Analitycs_TrackEvent("CPIDC_import");

            try
            {
                FileResult fileResult = await Xamarin.Essentials.FilePicker.PickAsync();
                if (fileResult == null)
                {
                    return;
                }
                string file_name = fileResult.FullPath;
                IPage curr = Util.GetCurrentPage();
                // The import runs only while this page type is on top; otherwise the picked file
                // is ignored.
                CustomPIDsListPage curr_type = curr as CustomPIDsListPage;
                if (curr_type != null)
                {
                    curr_type.ImportCallback(file_name, delegate
                    {
                        curr_type.Handle_SizeChanged(curr_type.listView, null);
                    });
                }
                return;
            }
			catch (Exception ex)
			{
                Util.Analitycs_TrackError("CPIDC_import_failed", ex);
            }

            await Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Warning"), Util.LocalizeString("S_String_FileNotFoundAskCreateFile"),
                delegate
                {
                    // Header matching is lowercased and uses the invariant culture, the same
                    // header and culture settings ImportCallback reads with.
                    CsvHelper.Configuration.Configuration config = new CsvHelper.Configuration.Configuration() { PrepareHeaderForMatch = (args, i) => args.ToLower(), CultureInfo = System.Globalization.CultureInfo.InvariantCulture };
                    string separator = config.Delimiter;

                    // The template goes to a fixed name in app data, overwriting any earlier copy.
                    string file_name = FileSystem.AppDataDirectory + "/" + "User_custom_PIDs_template.csv";
                    try
                    {
                        List<string> fields = new List<string>();
                        List<string> descriptions = new List<string>();
                        foreach (var key_pair in DevicesCSVsImport.inuput_fields_possibilities)
                        {
                            fields.Add(key_pair.Key);          
                        }
                        foreach (var key_pair in DevicesCSVsImport.notes.Values)
                        {
                            descriptions.Add(key_pair);
                        }
                        
                        // Three lines: a help line, a row of column descriptions and a row of
                        // column names, each joined with the delimiter; e.g. with ',' and fields
                        // id and name the last line is 'id,name'. Aggregate without a seed throws
                        // on an empty collection, which the catch below logs.
                        StringBuilder strb = new StringBuilder();
                        strb.AppendLine($"##HELP: Check readme file delivered along with app for detailed columns description{config.Delimiter} please!");
                        strb.AppendLine(descriptions.Aggregate<string>((x, y) => x + separator + y));
                        strb.AppendLine(fields.Aggregate<string>((x, y) => x + separator + y));
                        File.WriteAllText(file_name, strb.ToString());
                        Util.Analitycs_TrackEvent("PID_import_created_template_file");
                        TypesUtil.Invoke<Serilog.ILogger>((x) => x.Debug($"CustomPIDsListPage:ImportUserCustomPIDs created file '{file_name}'"));
                    }
                    catch (Exception ex)
                    {
                        TypesUtil.Invoke<Serilog.ILogger>((x) => x.Error(ex, $"CustomPIDsListPage:ImportUserCustomPIDs failed to create OBD2 code template file '{file_name}'"));
                    }
                }, null);
        }

        /// <summary>
        /// Turns each CSV row into a new custom PID when the file has the id column, the id is not
        /// an existing PID and was not seen earlier in this file (the first row wins), and
        /// DefaultProcessingFunction accepts the row. Accepted PIDs are appended to the stored list
        /// and saved, and only then are the count shown and complete_delegate called. Failures are
        /// caught before the progress animation is stopped, so it stops in every case.
        /// </summary>
        async void ImportCallback(string in_file, Action complete_delegate)
        {
            if (ProgressPopup != null)
			{
                ProgressPopup.StartAnimation();
            }

            try
            {
                Stream stream = File.OpenRead(in_file);
                StreamReader strreader = new StreamReader(stream);
                HashSet<string> available_columns = new HashSet<string>();
                HashSet<PIDInfo> imported_pids = new HashSet<PIDInfo>();
                using (var csv = new CsvReader(strreader, new CsvHelper.Configuration.Configuration() { PrepareHeaderForMatch = (e, i) => e.ToLower(), HasHeaderRecord = true, CultureInfo = System.Globalization.CultureInfo.InvariantCulture }))
                {
                    // Read followed by ReadHeader makes the first record the header; the loop then
                    // reads only data rows.
                    csv.Read();
                    csv.ReadHeader();
                    while (csv.Read())
                    {
                        foreach (string field_name in csv.Context.HeaderRecord)
                        {
                            available_columns.Add(field_name);
                        }

                        if (available_columns.Contains(DevicesCSVsImport.id_name) == true)
                        {
                            string id = csv.GetField(DevicesCSVsImport.id_name);
                            if (DevicesCSVsImport.PIDExists(id) == false && (imported_pids.Any(p => p.OriginalName == id) == false))
                            {
                                PIDInfo new_pid = new PIDInfo();
                                if (DevicesCSVsImport.DefaultProcessingFunction(available_columns, csv, ref new_pid) == true)
                                {
                                    new_pid.CustomPID = true;
                                    imported_pids.Add(new_pid);
                                }
                            }
                        }
                    }
                }

                // An import that accepts nothing leaves stored PIDs untouched and shows no message
                // or refresh; only the analytics event reports the zero count.
                if (imported_pids.Count > 0)
                {
                    List<PIDInfo> pids = Prefs.GetCustomPIDs();
                    pids.AddRange(imported_pids);
                    Prefs.SerializeCustomPIDs(pids);
                    await Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Done"), $"Imported {imported_pids.Count} entries.", delegate { }, null);
                    complete_delegate();
                }
                Util.Analitycs_TrackEvent("CPIDC_import", "Import CSV", imported_pids.Count.ToString());
            }
            catch (Exception ex)
            {
                await Util.ShowMsgBoxOKCancel(Util.LocalizeString("S_String_Error"), Util.LocalizeString("S_String_ImportingHasFailed"), delegate { }, null);
                Util.Analitycs_TrackError("CPIDC_import_failed", ex);
            }

            if (ProgressPopup != null)
            {
                ProgressPopup.StopAnimation();
            }
        }
    }
}
