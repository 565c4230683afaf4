/*
 * Turns text keys into text in the app's language and offers page helpers: a modal push that waits
 * until the page closes, enabling or disabling an element, and a short date-time format.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo.Common
{
    /// <summary>Keys of the coding pages' texts and their text in the app's language.</summary>
    public static partial class Resx
    {
        public static string Localized(string key) => TranslateExtension.GetValueFromDictionaryAsync(key);

        /// <summary>
        /// Each constant's value is its own name, which is the key Localized looks up.
        /// </summary>
        public const string FilterList = nameof(FilterList), CodingBackupPageTitle = nameof(CodingBackupPageTitle), BtnRestoreSelected = nameof(BtnRestoreSelected),
            BtnRemoveSelected = nameof(BtnRemoveSelected), BackToStock = nameof(BackToStock), ShowLog = nameof(ShowLog), RestoreConfirm = nameof(RestoreConfirm),
            RestoreConfirmDescr = nameof(RestoreConfirmDescr), RemoveConfirm = nameof(RemoveConfirm), RemoveConfirmDescr = nameof(RemoveConfirmDescr), BtnYes = nameof(BtnYes), BtnNo = nameof(BtnNo);
    }
}

namespace CaltaZo
{
    public static partial class CodingPageExtensions
    {
        /// <summary>Shows the page modally and waits until it is closed; true when a value of its choice list was chosen.</summary>
        public static async Task<bool> PushModalSafe(this INavigation navigation, Page page)
        {
            var closed = new TaskCompletionSource<bool>();
            // The result is fixed when the page disappears. It is true only if the content is a
            // layout with a direct CodingListModel child that has a selected value; a nested model
            // or content that is not a layout gives false. TrySetResult ignores any later
            // disappearances.
            page.Disappearing += (s, e) => closed.TrySetResult(((page as ContentPage)?.Content as Layout<View>)?.Children.OfType<Coding.CodingListModel>().Any(m => m.SelectedValue != null) == true);
            await navigation.PushModalAsync(page);
            return await closed.Task;
        }

        public static Task DisableMexButton(this VisualElement element, bool disable)
        {
            element.IsEnabled = !disable;
            return Task.CompletedTask;
        }

        public static string ToShortDateTimeString(this DateTime time) => time.ToShortDateString() + " " + time.ToShortTimeString();
    }
}
