/*
 * Gives the info pages localized texts, an OK/Cancel prompt, e-mail sending and the page on top,
 * all through the app's main page. The prompt and the mail report their outcome through the
 * callbacks passed in, not through a return value. GetCurrentPage looks at the modal stack first
 * and then inside any navigation page. ShowPopup pushes the info page modally over the main page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CaltaZo
{
    /// <summary>The page on top, as the info page sees it.</summary>
    public partial interface IPage { }

    /// <summary>Texts, message boxes and mails for the info pages.</summary>
    public static partial class Util
    {
        public static string LocalizeString(string key) => TranslateExtension.GetValueFromDictionaryAsync(key);

        public static void Analitycs_TrackEvent(string name) => Analytics.TrackEvent(name);

        /// <summary>Asks with OK and Cancel; runs the action of the answer.</summary>
        public static async Task ShowMsgBoxOKCancel(string title, string message, Action onOk, Action onCancel)
        {
            // DisplayAlert gives true for the OK button and false for Cancel; a null callback is
            // skipped.
            if (await Application.Current.MainPage.DisplayAlert(title, message, LocalizeString("OK"), LocalizeString("Cancel")))
                onOk?.Invoke();
            else
                onCancel?.Invoke();
        }

        public static async Task SendEmail(string to, string subject, string body, string attachment, Action onSent, Action<Exception> onError)
        {
            // A false result from EmailTools reaches onError as an InvalidOperationException and
            // is not thrown.
            if (await EmailTools.SendEmail(to, subject, body, attachment))
                onSent?.Invoke();
            else
                onError?.Invoke(new InvalidOperationException("No email client"));
        }

        /// <summary>
        /// The subject doubles as the body, and here the subject comes before the recipient, while
        /// SendEmail takes the recipient first.
        /// </summary>
        public static Task SendObjectAsEmailToSupport(string subject, string to, string attachment, Action onSent, Action<Exception> onError)
            => SendEmail(to, subject, subject, attachment, onSent, onError);

        public static IPage GetCurrentPage()
        {
            var main = Application.Current.MainPage;
            // With no modal pages, the main page itself is the top.
            var top = main.Navigation.ModalStack.LastOrDefault() ?? main;
            // A NavigationPage is unwrapped to its shown page; a top page that is not an IPage
            // yields null.
            return ((top as NavigationPage)?.CurrentPage ?? top) as IPage;
        }
    }

    /// <summary>Shows the popup info page over the app.</summary>
    public static partial class AlertSignalPopup
    {
        /// <summary>
        /// The push is not awaited and runs without animation.
        /// </summary>
        public static void ShowPopup() => Application.Current.MainPage.Navigation.PushModalAsync(new PopupInfoPage(Util.LocalizeString("S_String_Info"), Util.LocalizeString("S_String_ActivationRequested")), false);
    }

    public static partial class FormsApp
    {
        public static bool IsProfessional => !SingletonSettings.FreeVersion;
        public static bool DevMode { get; set; }
    }
}
