using Xamarin.Forms;

namespace CaltaZo
{
	public partial class LiveDataListDataTemplateSelector
	{
		/// <summary>Tablets get the tablet row, phones the mobile one.</summary>
		protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
			Device.Idiom == TargetIdiom.Tablet && tabletTemplate != null ? tabletTemplate : mobileTemplate;
	}
}
