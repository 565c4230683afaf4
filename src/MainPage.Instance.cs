using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo
{
    public partial class MainPage
    {
        public static MainPage Instance { get; } = new MainPage();

        /// <summary>Back to the main screen; show puts the tests' cover over it.</summary>
        public Task ShowTestsCoverPopup01(bool show) => Application.Current.MainPage.Navigation.PopToRootAsync();
    }
}
