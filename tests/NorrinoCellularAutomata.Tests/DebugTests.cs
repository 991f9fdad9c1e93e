extern alias OldDebug;
using System.Collections.Generic;
using System.Diagnostics;
using Norrino.CellularAutomata.Debug;
using Xunit;
using Old = OldDebug::Norrino.CellularAutomata.Debug;

namespace Norrino.CellularAutomata.Tests
{
    public class DebugTests : ICATraceReceiver, Old.ICATraceReceiver
    {
        private List<string> received = new List<string>();

        public void ReceiveTraceMessage(string message)
        {
            received.Add(message);
        }

        public void ReceiveTraceMessage(string message, string category)
        {
            received.Add("[" + category + "] " + message);
        }

        private void WithListener(TraceListener listener, System.Action action)
        {
            Trace.Listeners.Add(listener);
            try { action(); }
            finally { Trace.Listeners.Remove(listener); }
        }

        [Fact]
        public void OldDebugPrintLineReachesTheReceiver()
        {
            WithListener(new Old.CATraceListener(this),
                () => Old.CADebugger.DebugPrintLine(Old.CADebugger.DebugMessageSource.Perf, "old"));
            Assert.Contains("Perf: old", received);
        }

        [Fact]
        public void TraceListenerHandsTheCategoryOn()
        {
            WithListener(new CATraceListener(this),
                () => CADebugger.DebugPrintLine(CADebugger.DebugMessageSource.FieldChunks, "new"));
            Assert.Contains("[FieldChunks] new", received);
        }

        [Fact]
        public void PerformanceTrackerAveragesAndClears()
        {
            CAPerformanceTracker tracker = new CAPerformanceTracker();
            tracker.UpdateTracker("calc", 1);
            tracker.UpdateTracker("calc", 2);
            Assert.Contains("calc: 1.500000 in 2 measurements", tracker.GetAllStats());
            tracker.ClearAllStats();
            Assert.Contains("calc: NaN in 0 measurements", tracker.GetAllStats());
        }
    }
}
