using System.Threading.Tasks;
using CaltaZo.DTC;

namespace CaltaZo.Pages
{
    /// <summary>Texts of one screen's resources.</summary>
    public enum Translations { EcuInfo }

    public static class GetLocalization
    {
        public static Translator GetTranslator(Translations screen) => new Translator();
    }

    public partial class Translator
    {
        public string Translate(string key) => Localizer.Instance.Strings[key];
    }

    /// <summary>A trouble code by its text, described from the app's description data.</summary>
    public partial class DTCCode
    {
        readonly string code;
        public DTCCode(string code) => this.code = code;

        public Task<string> GetDBDescription() => Task.FromResult(DTC.VagDTC.VagDTCDecoder.GetDescription(code) ?? DescriptionLoader.GetDescription(code));
    }
}
