// Stands in for the outside XamarinRaptor message box: an information box shown as the app's alert,
// calling back when the user accepts it.
using System;
using Xamarin.Forms;

namespace XamarinRaptor
{
    public static class MessageBox
    {
        /// <summary>Shows the box; onOk runs after the user taps OK, nothing runs on Cancel.</summary>
        public static async void Info(string title, string message, Action onOk)
        {
            var page = Application.Current?.MainPage;
            if (page == null) return;
            if (await page.DisplayAlert(title, message, "OK", "Cancel"))
                onOk?.Invoke();
        }
    }
}
