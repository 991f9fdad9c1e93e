using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace Norrino.CellularAutomata.Debug
{
  /// <summary>
  /// A class for writing the application's debug messages to the trace listeners.
  /// </summary>
  public class CADebugger
  {
    /// <summary>
    /// Unknown is -1, outside the 0-based values the other sources take.
    /// </summary>
    public enum DebugMessageSource { Default, Painting, Drawing, Perf, FieldChunks, Unknown = -1 };

    public static void DebugPrintLine(DebugMessageSource? src, string s)
    {
      System.Diagnostics.Trace.WriteLine(s, src.ToString());
      // Flushing after every line sends each message to the listeners at once, at the cost of one
      // flush per call.
      System.Diagnostics.Trace.Flush();
    }

    /// <summary>
    /// Returns a list of all message sources from the message source enum. Enables programmatic adding of message sources to a
    /// trace listener option list for example.
    /// </summary>
    public static List<DebugMessageSource> GetAllMessageSource()
    {
      // Callers see the order built here, not the enum's declaration order, and a new enum member
      // must be added by hand.
      List<DebugMessageSource> messageSources = new List<DebugMessageSource>();
      messageSources.Add(DebugMessageSource.Default);
      messageSources.Add(DebugMessageSource.FieldChunks);
      messageSources.Add(DebugMessageSource.Painting);
      messageSources.Add(DebugMessageSource.Drawing);
      messageSources.Add(DebugMessageSource.Perf);
      messageSources.Add(DebugMessageSource.Unknown);
      return messageSources;
    }
  }


}
