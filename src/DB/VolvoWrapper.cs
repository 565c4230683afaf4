using CaltaZo.OBD2;

namespace CaltaZo.DB
{
    /// <summary>The device Volvo codings build their requests with.</summary>
    public static class VolvoWrapper
    {
        public static OBDDevice OBD2 { get; } = new OBDDevice();
    }
}
