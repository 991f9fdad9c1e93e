/*
 * Passes trace messages on to an ICATraceReceiver. The two-argument WriteLine, used by
 * CADebugger.DebugPrintLine, keeps the category; Write and the one-argument WriteLine pass only
 * the message.
 */
using System.Diagnostics;

namespace Norrino.CellularAutomata.Debug
{
  public class CATraceListener : TraceListener
  {
    public ICATraceReceiver myReceiver;

    public CATraceListener(ICATraceReceiver myReceiver)
      : base()
    {
      this.myReceiver = myReceiver;
    }

    public override void WriteLine(string message, string category)
    {
      myReceiver.ReceiveTraceMessage(message, category);
    }

    public override void Write(string message)
    {
      myReceiver.ReceiveTraceMessage(message);
    }

    public override void WriteLine(string message)
    {
      myReceiver.ReceiveTraceMessage(message);
    }

  }
}
