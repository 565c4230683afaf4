/*
 * Collapses an expander and every expander nested inside its content.
 */
using System;
using System.Linq;
using Syncfusion.XForms.Expander;
using Xamarin.Forms;

namespace CaltaZo.Pages
{
	public partial class EcoTestPageV2
	{
		/// <summary>Collapses the expander (sender) and every expander inside it.</summary>
		private void CollapseAllExpander(object sender, EventArgs e)
		{
			if (sender is SfExpander expander)
			{
				expander.IsExpanded = false;
				// Nested expanders are searched only when the content is a Layout.
				if (expander.Content is Layout content)
					foreach (var child in content.Descendants().OfType<SfExpander>())
						child.IsExpanded = false;
			}
		}
	}
}
