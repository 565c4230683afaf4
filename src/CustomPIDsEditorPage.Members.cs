using CaltaZo.OBD2;

namespace CaltaZo
{
    public partial class CustomPIDsEditorPage
    {
        readonly object stateChangeLockObject = new object();
        readonly PageLogger logger = new PageLogger(@"Pages\CustomPIDsEditorPage.xaml");

        /// <summary>The reader the test request is sent through.</summary>
        OBDDataReader ELM => Session.OBDReader;

        /// <summary>Lets go of the edited PID when the page goes (Appearing binds it again).</summary>
        void Destroy() => BindingContext = null;

        /// <summary>The page's texts: the key's resource text, formatted with the arguments.</summary>
        static class Localization
        {
            public static string Get(string key, params object[] args) => string.Format(CaltaZo.Resources.ResourceManager.GetString(key) ?? key, args);
        }
    }
}
