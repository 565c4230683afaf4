using System;
using System.Threading.Tasks;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Services.ConfigurationManager;
using CaltaZo.ViewModels;

namespace CaltaZo.Settings
{
	/// <summary>The PID editor opened from the PID override list: it closes back to the list and shows the list again.</summary>
	public partial class SettingsPIDOverrideEditPage : PIDEditorPage
	{
		readonly WeakReference<PIDEditorListModel> model;

		public SettingsPIDOverrideEditPage(CustomPID pid, ConfigurationManager configuration, WeakReference<PIDEditorListModel> model) : base(pid as PIDInfo)
		{
			this.model = model;
		}

		protected override async Task Close()
		{
			await Navigation.PopAsync();
			if (model.TryGetTarget(out var m))
				m.UpdateComplete();
		}
	}
}
