namespace CaltaZo.ViewModels
{
	/// <summary>The list of PIDs whose decoding the user overrides.</summary>
	public partial class PIDEditorListModel
	{
		public enum ViewByType { }
		public enum PageInfo { Page, Mode, PropertyObject }
		public enum ObjectType { PID }
	}
}
