using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaZo.OBD2;
using CaltaZo.OBD2.PIDS;
using CaltaZo.OBD2.Services;
using Syncfusion.XForms.Expander;
using Xamarin.Forms;

namespace CaltaZo.Pages
{
	/// <summary>
	/// The view of one group of readiness tests: an expander titled by the group's measurement time
	/// holding one expander per test (its name and status, its results inside), or "Disconnected"
	/// while the adapter isn't connected. The tests' PIDs are read while the page is shown.
	/// </summary>
	public class TestExpêndCollapseTemplate
	{
		public SfExpander MainExpander { get; }

		readonly Label lblDisconnected = new Label { Text = Localizer.Instance.Strings["Disconnected"] };
		readonly StackLayout testsLayout = new StackLayout();

		public TestExpêndCollapseTemplate(Page page, ObservableCollection<ECUTest> tests)
		{
			foreach (var test in tests)
			{
				var results = new StackLayout();
				foreach (var info in test.ListInfo.SelectMany(i => i.Infos))
				{
					var result = new Label { BindingContext = info.TestResultPID };
					result.SetBinding(Label.TextProperty, nameof(IPIDFloatValue.TextValue));
					results.Children.Add(result);
				}
				var name = new Label();
				name.SetBinding(Label.TextProperty, nameof(ECUTest.Name));
				var status = new Label();
				status.SetBinding(Label.TextProperty, nameof(ECUTest.Status));
				testsLayout.Children.Add(new SfExpander
				{
					BindingContext = test,
					Header = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { name, status } },
					Content = results,
				});
			}
			MainExpander = new SfExpander
			{
				Header = new Label { Text = tests.Select(t => t.TestType.ToString()).FirstOrDefault() },
				Content = new StackLayout { Children = { lblDisconnected, testsLayout } },
			};

			var pids = tests.SelectMany(t => t.ListInfo).SelectMany(i => i.Infos).Select(i => i.TestResultPID).OfType<PID>().ToList();
			page.Appearing += (s, e) => LiveData.AddDynamicPIDs(pids);
			page.Disappearing += (s, e) => LiveData.RemoveDynamicPIDs(pids);
			LeftMenuWithTabBarPage.ConnectionStateChanged += SetConnectionView;
		}

		/// <summary>Shows the tests while connected (sender: the connection state), else "Disconnected".</summary>
		public void SetConnectionView(object sender, EventArgs e)
		{
			var connected = sender is OBDDataReaderStatus state && (state == OBDDataReaderStatus.Connected || state == OBDDataReaderStatus.DataReceiving);
			lblDisconnected.IsVisible = !connected;
			testsLayout.IsVisible = connected;
		}
	}
}
