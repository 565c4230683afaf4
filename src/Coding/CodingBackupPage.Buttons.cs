using System.Threading.Tasks;

namespace CaltaZo.Coding
{
    public partial class CodingBackupPage
    {
        /// <summary>Blocks the page's buttons while a chooser or dialog is open.</summary>
        Task DisableMexButton(bool disable) => Content.DisableMexButton(disable);
    }
}
