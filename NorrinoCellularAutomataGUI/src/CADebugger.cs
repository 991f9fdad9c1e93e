/*
 * Writes debug messages to the Trace listeners, using the source's name as the category.
 */
using System.Diagnostics;

namespace Norrino.CellularAutomata.GUI
{
    public class CADebugger
    {
        public enum DebugMessageSource
        {
            Unknown = -1,
            Default,
            Painting,
            Perf
        };

        #region Debugging

        public static void DebugPrintLine(DebugMessageSource? src, string s)
        {
            Trace.WriteLine(s, src.ToString());
            // Flushing after each write pushes buffered output out immediately.
            Trace.Flush();
        }

        #endregion
    }
}
