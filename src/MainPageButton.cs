using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The kinds of entries of the main page's button list.</summary>
    public static class MainPageButtonGroup
    {
        /// <summary>Button: a main-menu button; ListStart: the header that starts a group; Up/Down: the move controls of the configuration screen.</summary>
        public enum MainPageButtonType { Button, ListStart, Up, Down }
    }

    /// <summary>One entry of the main page's button list: its text, its kind, its tint and the group header it belongs to.</summary>
    public partial class MainPageButton : Button
    {
        public static readonly BindableProperty GroupProperty = BindableProperty.Create(nameof(Group), typeof(MainPageButton), typeof(MainPageButton));

        /// <summary>The ListStart entry heading this entry's group (a header heads itself).</summary>
        public MainPageButton Group { get => (MainPageButton)GetValue(GroupProperty); set => SetValue(GroupProperty, value); }

        public MainPageButtonGroup.MainPageButtonType ButtonType { get; set; }

        public Color ButtonTintColor { get; set; }
    }
}
