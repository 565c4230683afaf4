namespace CaltaZo
{
    public partial class PageLogger
    {
        /// <summary>Writes a line of the page to the debug log.</summary>
        public void Log(string text) => DebugPage.DebugInfoWriter.Writer.Write(text);
    }
}
