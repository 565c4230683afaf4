/*
 * Exposes a static busy overlay whose Show and Hide simply forward to SimpleMainPage's activity
 * frame methods.
 */
namespace CaltaZo
{
    public partial class App
    {
        /// <summary>The busy overlay of the main page.</summary>
        public static BusyIndicator IsBusy { get; } = new BusyIndicator();

        public partial class BusyIndicator
        {
            public void Show() => SimpleMainPage.ShowActivityFrame();
            public void Hide() => SimpleMainPage.HideActivityFrame();
        }
    }
}
