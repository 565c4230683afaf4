/*
 * Builds, in code, a list page of the selected profile's PIDs, each row showing the PID's Name,
 * and passes each tapped item to the caller's callback.
 */
using System;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using CaltaZo.ProfilesV2;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The PIDs of the selected vehicle profile; a tapped PID is handed to the caller.</summary>
    public partial class ConnectionProfilePidPage : ContentPage
    {
        public ConnectionProfilePidPage(string title, bool multiSelect, Action<IPID> picked)
        {
            Title = title;
            // With no selected profile the source is null and the list is empty.
            var list = new ListView
            {
                ItemsSource = Profiles.Current.SelectedProfileV2?.PIDs.ToList(),
                SelectionMode = multiSelect ? ListViewSelectionMode.Single : ListViewSelectionMode.None,
                ItemTemplate = new DataTemplate(() => { var cell = new TextCell(); cell.SetBinding(TextCell.TextProperty, nameof(IPID.Name)); return cell; })
            };
            // The item is cast to IPID, so any other item reaches picked as null.
            list.ItemTapped += (s, e) => picked(e.Item as IPID);
            Content = list;
        }
    }
}
