using Xamarin.Forms;

namespace CaltaZo.DescPage
{
    /// <summary>A help page: the text of its key from the app's resources.</summary>
    public partial class PageContainerPage : HtmlWebViewPage
    {
        public PageContainerPage(string key, string customtitle = null)
            : base(customtitle ?? Globals._(key), Color.Default, false, null, "<HTML><BODY>" + Globals._(key) + "</BODY></HTML>")
        {
        }
    }

    /// <summary>The adapter traffic log.</summary>
    public partial class LogPageV3 : ContentPage
    {
        public LogPageV3()
        {
            lock (DebugPage.DebugInfoWriter.Writer.Lines)
                Content = new ScrollView { Content = new Label { Text = string.Join("\n", DebugPage.DebugInfoWriter.Writer.Lines) } };
        }
    }
}
