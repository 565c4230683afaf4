using System.Globalization;
using System.Security.Principal;

namespace CaltaZo
{
    /// <summary>The thread's user with the culture the app runs in.</summary>
    public partial class APP_Principal : GenericPrincipal
    {
        public CultureInfo Culture { get; }
        public APP_Principal(IIdentity identity, CultureInfo culture) : base(identity, null) => Culture = culture;
    }
}
