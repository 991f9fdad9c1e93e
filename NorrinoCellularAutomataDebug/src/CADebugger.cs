/*
 * Sends debug text, tagged with a message source, through Trace; defining TRACE keeps those calls
 * compiled in.
 */
#define TRACE
using System;
using System.Diagnostics;

namespace Norrino.CellularAutomata.Debug
{
	public class CADebugger {
		
		public enum DebugMessageSource {
			Default,
			Painting,
			Perf,
			FieldChunks,
			Unknown = -1
		}
		
		public static void DebugPrintLine(DebugMessageSource? src, String s) {
			// The source's enum name becomes the trace category, and the flush pushes output to
			// listeners at once.
			Trace.WriteLine(s, src.ToString());
			Trace.Flush();
		}
		
	}
}
