using System;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Services.ConfigurationManager;
using CaltaZo.ViewModels;
using Xamarin.Forms;

namespace CaltaZo.Settings
{
	/// <summary>
	/// The PIDs of the profile in use; picking one opens the editor on an override of it: a custom PID
	/// with the same id and request whose formula replaces the PID's decoding.
	/// </summary>
	public partial class SettingsPIDOverrideListProfilesPage : ContentPage
	{
		public SettingsPIDOverrideListProfilesPage(ConfigurationManager configuration, WeakReference<PIDEditorListModel> model)
		{
			if (PIDs.CurrentPIDsSet.PIDs.Count == 0)
				PID.GetAllProtocolPIDS();
			var list = new ListView { ItemsSource = PIDs.CurrentPIDsSet.PIDs.Values.Where(p => !(p is PIDInfo) && p.req != null).OrderBy(p => p.req.CmdNoSpaces).ToList() };
			list.ItemTapped += async (s, e) =>
			{
				var pid = (PID)e.Item;
				var over = new PIDInfo { CustomPID = true, PIDId = pid.Id, OriginalName = pid.Name, ShortName = pid.Name, RequestString = pid.req.CmdNoSpaces, Header = pid.req.ECUHeader, UnitsStringInit = pid.Unit, Min = pid.MinValue, Max = pid.MaxValue };
				await Navigation.PushAsync(new SettingsPIDOverrideEditPage(over, configuration, model));
			};
			Content = list;
		}
	}
}
