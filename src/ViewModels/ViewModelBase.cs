/*
 * Writes an exception to the trace listeners as its ToString text.
 */
using System;

namespace CaltaZo.ViewModels
{
    public partial class ViewModelBase
    {
        public static void WriteTraceMessage(Exception ex) => System.Diagnostics.Trace.WriteLine(ex);
    }
}
