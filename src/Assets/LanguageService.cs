namespace CaltaZo.Assets
{
    /// <summary>The texts of the PID override pages, by key; each is the resource of the key's name.</summary>
    public enum LanguageKey { Del, DeleteAllPIDsQuestion, Yes, No, Cancel, ErrorPIDFileReadingTitle, ErrorPIDFileReadingDesc, PIDDelButtonQuestion, PIDDelModePids, PIDDelAllPids, PIDDelAllModesPids }

    public static partial class LanguageService
    {
        public static Texts Values { get; } = new Texts();

        public partial class Texts
        {
            public string this[LanguageKey key] => Util.LocalizeString(key.ToString());
        }
    }
}
