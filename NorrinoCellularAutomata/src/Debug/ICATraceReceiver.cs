/*
 * Receives messages from CATraceListener, with or without a category.
 */
using System;
using System.Diagnostics;

namespace Norrino.CellularAutomata.Debug
{
  public interface ICATraceReceiver
  {

    void ReceiveTraceMessage(String message);
    void ReceiveTraceMessage(String message, String category);
  }
}
