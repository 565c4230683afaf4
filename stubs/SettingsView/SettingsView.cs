// Stands in for AiForms.SettingsView (namespace AiForms.Renderers): the settings list, its sections and the cells the app uses.
using Xamarin.Forms;

namespace AiForms.Renderers
{
    // Holds its sections and their cells; cells get the view as parent and its binding context.
    [ContentProperty(nameof(Root))]
    public class SettingsView : View
    {
        public SettingsRoot Root { get; } = new SettingsRoot();

        public SettingsView()
        {
            Root.CollectionChanged += (s, e) =>
            {
                foreach (Section section in e.NewItems ?? new Section[0])
                {
                    foreach (var cell in section) cell.Parent = this;
                    section.CollectionChanged += (s2, e2) => { foreach (Cell cell in e2.NewItems ?? new Cell[0]) cell.Parent = this; };
                }
            };
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            SetInheritedBindingContext(Root, BindingContext);
        }
    }

    public class SettingsRoot : TableSectionBase<Section> { }

    public class Section : TableSectionBase<Cell>
    {
        public Section() { }
        public Section(string title) : base(title) { }
    }

    public class CellBase : Cell
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(CellBase), default(string));
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(nameof(Description), typeof(string), typeof(CellBase), default(string));
        public static readonly BindableProperty HintTextProperty = BindableProperty.Create(nameof(HintText), typeof(string), typeof(CellBase), default(string));
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public string Description { get => (string)GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
        public string HintText { get => (string)GetValue(HintTextProperty); set => SetValue(HintTextProperty, value); }
        // The app's pages switch cells on and off through this name.
        public bool IsEnable { get => IsEnabled; set => IsEnabled = value; }
    }

    [ContentProperty(nameof(Content))]
    public class CustomCell : CellBase
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(CustomCell), default(View),
            propertyChanged: (b, o, n) => { if (n is View v) v.Parent = (Element)b; });
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (Content != null) SetInheritedBindingContext(Content, BindingContext);
        }
    }

    // A tap on an enabled cell flips Checked, then raises Tapped.
    public class CheckboxCell : CellBase
    {
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create(nameof(Checked), typeof(bool), typeof(CheckboxCell), false, BindingMode.TwoWay);
        public bool Checked { get => (bool)GetValue(CheckedProperty); set => SetValue(CheckedProperty, value); }

        protected override void OnTapped()
        {
            if (!IsEnabled) return;
            Checked = !Checked;
            base.OnTapped();
        }
    }
}
