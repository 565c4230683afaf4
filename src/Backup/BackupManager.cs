/*
 * Saves a fixed list of preference keys into a settings.txt zip entry and restores them from it,
 * and copies config files into the archive. Writing emits key=value lines under bracketed share
 * headers, and reading starts in the OBD2 share and switches share at each header, so both sides
 * depend on this format. A dashboard key goes out under a [DASHBOARD_n] header followed at once by
 * [OBD2], so the lines after it still restore into OBD2.
 */
namespace CaltaZo.Backup
{
    using CaltaZo.Common;
    using CaltaZo.OBD2;
    using ICSharpCode.SharpZipLib.Zip;
    using MoreLinq.Extensions;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using CaltaZo.Dashboard;
    using Xamarin.Essentials;

    internal partial class BackupManager
    {
        /// <summary>
        /// Only these keys are written to or restored from settings.txt. Any other key is skipped on
        /// both sides; the app's own settings and its garage have entries of their own.
        /// </summary>
        static string[] PropertiesList = new string[] {
            "PREFERENCE_RUNINBACKGROUND", "PREFERENCE_MILINSTEAD100KMH", "PREFERENCE_SAVELOGSINCSVFORMAT",
            "PREFERENCE_FIRSTRUN", "PREFERENCE_ASKSAVELOGS", "PREFERENCE_RSS_NOLOCATION", "PREFERENCE_GREETIGMESSAGESHOWED",
            "PREFERENCE_SCRSHRUNINBACKGROUND", "PREFERENCE_CBUSAR","PREFERENCE_CBUSAR_EXTCAN","PREFERENCE_DSFB",
             "PREFERENCE_REQUESTREVIEWSHOWN", "PREFERENCE_CANDEVICE_BYTE55_OFFSET",
            "PREFERENCE_AVERAGEV_REQUESTTIMEOUT", "PREFERENCE_LOCK_OPERATIONTIMEOUT",
             "PREFERENCE_NEUTRAL_ACC", "PREFERENCE_READLIFETIMEDATA", "PREFERENCE_MQB_OVERRIDE_VM", "PREFERENCE_NEUTRAL_CHARGE",
             "PREFERENCE_IPACE_READBMSSTATUS", "PREFERENCE_IPACE_READBMSSTATUSTG",
             "PREFERENCE_IPACE_READCHGST", "PREFERENCE_IPACE_READCHGSTTG", "PREFERENCE_COUNTRY",
             "PREFERENCE_INTERBYTETIMEOUT", "PREFERENCE_FORDDEVICEWAKEUP", "PREFERENCE_FIORD_ISSYMBOLS",
             "PREFERENCE_TRYTOCONNECTATSTART", "PREFERENCE_CBUSAR_GATEWAY", "DASHBOARD_ECOF"
        };

        static void WriteSettingsEntry(ZipOutputStream zstream)
        {
            
            ZipEntry entry = new ZipEntry("settings.txt")
            {
                DateTime = DateTime.Now
            };
            StringBuilder output = new StringBuilder();

            // Keys come from the OBD2 share and then the share named by string.Empty, so a key
            // held in both is listed, and written, twice; a key in neither, DASHBOARD_ECOF
            // included, is not written at all.
            var listOfKeys = Preferences.GetAll("OBD2").Keys.ToList();
            listOfKeys.AddRange(Preferences.GetAll(string.Empty).Keys);
            foreach (var key in listOfKeys)
            {
                // Exact, case-sensitive match against PropertiesList; break stops at the first
                // match.
                foreach(string propertyName in PropertiesList)
                {
                    if (key.Equals(propertyName))
                    {
                        string value;
                        // DASHBOARD_ keys are read from the current dashboard's share. All others
                        // are read from OBD2, or from the default share when OBD2 lacks them.
                        if (key.StartsWith("DASHBOARD_"))
                        {
                            value = Preferences.Get(key, string.Empty, $"dashboard_{DashboardPage.GetCurrent().num}");
                            // Dashboard keys are wrapped in their group header, then OBD2 is selected again.
                            output.Append($"[DASHBOARD_{DashboardPage.GetCurrent().num}]\r\n{key}={value}\r\n[OBD2]\r\n");
                            // Skips the general append below, so the dashboard value is not
                            // written again under OBD2.
                            break;
                        }
                        else
                            value = Preferences.GetAll("OBD2").ContainsKey(key) ? Preferences.Get(key, string.Empty, "OBD2") : Preferences.Get(key, string.Empty, string.Empty);
                        // Writes one key=value per line, CRLF-terminated.
                        output.Append($"{key}={value}\r\n");
                        break;
                    }
                }
            }
            // The entry has to be opened before anything is written to the stream.
            zstream.PutNextEntry(entry);
            // Disposing the StreamWriter also closes zstream, so this has to be the last entry
            // added to the archive.
            using (StreamWriter sw = new StreamWriter(zstream))
            {
                sw.Write(output.ToString());
                sw.Flush();
            }
        }

        static void PutEntry(ZipOutputStream zstream, string name)
        {
            ZipEntry entry = new ZipEntry(name);
            entry.DateTime = DateTime.Now;
            // The path is FileSystem.ConfigDir with name appended directly, with no separator
            // inserted.
            zHelper.AddFile(zstream, FileSystem.ConfigDir + name);                    
        }

        static void ReadSettingsEntry(ZipInputStream zStream, ZipEntry zipEntry)
        {
            var data = zHelper.UnzipFileToString(zStream, zipEntry);
            StringReader sr = new StringReader(data);
            // Lines before any header restore into the OBD2 share.
            string current = "OBD2";
            while (true)
            {
                var line = sr.ReadLine();

                if (line == null) break;
                // Whitespace-only lines are skipped too, which keeps line[0] below in range.
                if (line.Trim() == "") continue;
                if (line[0] == '[')
                {
                    // Drops the first and last characters: [DASHBOARD_3] gives DASHBOARD_3, so
                    // current becomes dashboard_3, the same share name WriteSettingsEntry read
                    // from; [obd2] in any letter case selects OBD2.
                    var groupName = line.Substring(1, line.Length - 2);
                    if (groupName.Equals("OBD2", StringComparison.OrdinalIgnoreCase))
                        current = "OBD2";
                    else
                    {
                        // Any other header maps to dashboard_ plus the name with DASHBOARD_
                        // removed, e.g. [FOO] gives dashboard_FOO.
                        current = $"dashboard_{groupName.Replace("DASHBOARD_","")}";
                    }
                    continue;
                }

                // Lines without = are ignored; only the first = splits, so A=b=c stores b=c under
                // A, with both sides trimmed.
                int index = line.IndexOf('=');
                if (index < 0) continue;
                
                string name = line.Substring(0, index).Trim();
                string value = line.Substring(index + 1).Trim();
                foreach(string propertyName in PropertiesList)
                {                    
                    if (name.Equals(propertyName))
                    {
                        // Only names in PropertiesList are restored, each set as the text read
                        // from its line into the current share.
                        Preferences.Set(name, value, current);
                        break;
                    }
                }                
            }           
        }

       
    }
}
