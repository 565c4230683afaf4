/*
 * Adds the light coding page's text keys; each constant equals its own name, so the key and the
 * identifier can't differ.
 */
namespace CaltaZo.Common
{
    public static partial class Resx
    {
        public const string Configuration = nameof(Configuration), Function = nameof(Function), CodingOnlyDriverLeftNotImplemented = nameof(CodingOnlyDriverLeftNotImplemented),
            Left = nameof(Left), CodingLightConfigurationTitle = nameof(CodingLightConfigurationTitle), CodingChoseYourHeadLampType = nameof(CodingChoseYourHeadLampType),
            Descr_SelectFunct = nameof(Descr_SelectFunct);
    }
}
