/*
 * Opens the phone's mail app with a prefilled mailto link; SendEmailToDeveloper only fills in the
 * support address.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CaltaZo
{
    /// <summary>Mails to the app's support through the phone's mail app.</summary>
    public static partial class EmailTools
    {
        public const string SupportAddress = "support@mail.example";

        public static async Task<bool> SendEmail(string to, string subject, string body, string attachment = null)
        {
            try
            {
                // Subject, body and attachment are URI-escaped so spaces or '&' cannot break the
                // query; a null subject or body becomes empty, and a null attachment leaves its
                // part out.
                await Launcher.OpenAsync($"mailto:{to}?subject={Uri.EscapeDataString(subject ?? "")}&body={Uri.EscapeDataString(body ?? "")}" + (attachment == null ? "" : "&attachment=" + Uri.EscapeDataString(attachment)));
                // True only means the link was launched, not that a mail was sent.
                return true;
            }
            catch (Exception ex)
            {
                // A launch failure goes to Analytics.TrackEvent and comes back as false instead of
                // being thrown.
                Analytics.TrackEvent(ex.ToString());
                return false;
            }
        }

        public static Task<bool> SendEmailToDeveloper(string subject, string body) => SendEmail(SupportAddress, subject, body);
    }
}
