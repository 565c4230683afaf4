namespace CaltaZo.Coding.DB.MQB
{
    /// <summary>A driver profile (FPA) coding.</summary>
    public partial class FPACoding : StateCoding
    {
    }

    /// <summary>One driver profile of an FPA coding.</summary>
    public partial class FPAProfile
    {
    }
}
