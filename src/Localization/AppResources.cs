using System.Collections.Concurrent;

namespace CaltaZo.Localization
{
	/// <summary>Texts of the resources that views bind to; each key's text comes from Resources.resx and can be replaced at run time.</summary>
	public static partial class AppResources
	{
		static readonly ConcurrentDictionary<string, DefaultBindingProvider.LazyBinding> bindings = new ConcurrentDictionary<string, DefaultBindingProvider.LazyBinding>();

		public static object Get(string key) => bindings.GetOrAdd(key, k => new DefaultBindingProvider.LazyBinding(CaltaZo.Resources.ResourceManager.GetString(k) ?? k));
	}

	public static partial class DefaultBindingProvider
	{
		/// <summary>A text that bound views follow.</summary>
		public partial class LazyBinding
		{
			public readonly TextBinding textBinding = new TextBinding();
			public LazyBinding(string text) => textBinding.Text = text;
		}

		public partial class TextBinding : System.ComponentModel.INotifyPropertyChanged
		{
			string text;
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			public string Text { get => text; set { text = value; PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Text))); } }
		}
	}
}
