namespace CaltaZo.Coding.Diagnostic.CommonServices
{
    public static class HelpFunctions
    {
        /// <summary>A line for the diagnostic log (the console).</summary>
        public static void OutputLogString(string text) => System.Console.WriteLine(text);
    }
}
