using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaZo.OBD2.PIDS;
using CaltaZo.Services.ConfigurationManager;
using Xamarin.Forms;

namespace CaltaZo.ViewModels
{
	/// <summary>
	/// The custom PIDs (a custom PID with a standard PID's request overrides its decoding), a page of
	/// them on screen: the PIDs that pass the filter, then an entry that adds a new one.
	/// </summary>
	public partial class PIDEditorListModel
	{
		readonly ConfigurationManager configuration;
		readonly INavigation navigation;
		string filter = "";
		int currentPage;

		/// <summary>The rows on screen (one list page is shown at a time).</summary>
		public static ObservableCollection<object> Shown { get; } = new ObservableCollection<object>();

		internal PageController pageController { get; } = new PageController();
		public PageInfo PageType { get; private set; } = PageInfo.Page;
		public SelectedItem SelectedObject { get; private set; }
		public bool UseFilter => true;

		public PIDEditorListModel(ConfigurationManager configuration, INavigation navigation)
		{
			this.configuration = configuration;
			this.navigation = navigation;
		}

		/// <summary>Shows the custom PIDs of every mode, grouped by mode, that pass the filter.</summary>
		public void SelectPage(int page, bool animated)
		{
			currentPage = page;
			PageType = PageInfo.Page;
			var modes = Prefs.GetCustomPIDs().Select(p => p.Mode).Distinct().OrderBy(m => m).ToList();
			pageController.Keys.Clear();
			pageController.Keys.AddRange(modes.Select(m => new PIDKey { Type = PIDKey.KeyType.CustomPid, Mode = m }));
			Shown.Clear();
			foreach (var mode in modes)
				foreach (var pid in configuration.ConfigurationData.CustomPidCollection.GetCustomPidList(mode))
					if (filter.Length == 0 || pid.Name?.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)
						Shown.Add(pid);
			Shown.Add(new PageIndex { Index = page, IsLast = true });
		}

		public void ApplyFilter(string oldText, string newText)
		{
			filter = newText ?? "";
			SelectPage(currentPage, false);
		}

		public bool IsLastIndex(PageIndex index) => index.IsLast;

		/// <summary>The custom PIDs changed (edited, imported): the page is shown again.</summary>
		public void UpdateComplete() => SelectPage(currentPage, false);

		public partial class SelectedItem
		{
			public ObjectType Type { get; set; }
			public object Object { get; set; }
		}
	}

	/// <summary>The groups of the PID list: one per mode of custom PIDs.</summary>
	public partial class PageController
	{
		public List<PIDKey> Keys { get; } = new List<PIDKey>();
	}

	public partial class PIDKey
	{
		public enum KeyType { CustomPid }
		public KeyType Type { get; set; }
		public int Mode { get; set; }
	}

	/// <summary>A paging entry of the list; the last one adds a new custom PID.</summary>
	public partial class PageIndex
	{
		public int Index { get; set; }
		public bool IsLast { get; set; }
		public override string ToString() => IsLast ? "+" : (Index + 1).ToString();
	}
}
