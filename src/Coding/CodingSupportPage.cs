using Xamarin.Forms;

namespace CaltaZo.Coding
{
    /// <summary>Codes a unit from a backup and shows the result of each coding; showOnly lists them without writing.</summary>
    public partial class CodingSupportPage : ContentPage
    {
        public CodingSupportPage(CodingLogItem backup, bool showOnly)
        {
            Title = backup.DisplayName;
            var results = new ListView();
            Content = results;
            Appearing += async (s, e) =>
            {
                if (results.ItemsSource == null)
                    results.ItemsSource = await CodingBackupModel.Instance.Restore(backup, !showOnly);
            };
        }
    }

    /// <summary>The backup log.</summary>
    public partial class LogPage : ContentPage
    {
        public LogPage()
        {
            Content = new ListView { ItemsSource = CodingBackupModel.Instance.RawItems };
        }
    }
}
