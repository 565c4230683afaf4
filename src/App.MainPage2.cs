using System.Collections.Generic;
using System.Linq;

namespace CaltaZo
{
    public partial class App
    {
        static MainPage2 mainMain2;
        /// <summary>The main page's button lists that the main page configuration screen edits.</summary>
        public static MainPage2 MainMain2 => mainMain2 ??= new MainPage2();

        /// <summary>The values a variable can take: for the main button, the buttons of the main menu (group headers left out).</summary>
        public static List<MainPageButton> ReturnVariables(string variableName)
        {
            if (variableName != VarSelector.MainButtonVariableName)
                return new List<MainPageButton>();
            var list = MainMain2.ReturnList(MainMain2.GetListViewByPageName("MainPage"));
            return list.ItemsSource.Cast<MainPageButton>().Where(b => b.ButtonType != MainPageButtonGroup.MainPageButtonType.ListStart).ToList();
        }
    }
}
