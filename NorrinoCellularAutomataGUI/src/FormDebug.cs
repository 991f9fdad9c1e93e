using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

using Norrino.CellularAutomata.Debug;

namespace Norrino.CellularAutomata.GUI
{
  public partial class FormDebug : Form, ICATraceReceiver
  {
    public FormCAMAIN parent;

    Debug.CAPerformanceTracker tracker;
    CATraceListener traceListener;


    public FormDebug(FormCAMAIN parentForm, Debug.CAPerformanceTracker perfTracker)
    {
      InitializeComponent();

      parent = parentForm;

      this.tracker = perfTracker;

      this.traceListener = new CATraceListener(this);
      // Once added, every Trace write in the process is routed to this form's ReceiveTraceMessage,
      // until the window closes.
      Trace.Listeners.Add(this.traceListener);

      // Populate the limited CheckedListBox with all value in the DebugMessageSource
      List<Debug.CADebugger.DebugMessageSource> messageSources = Debug.CADebugger.GetAllMessageSource();
      foreach (Debug.CADebugger.DebugMessageSource dms in messageSources)
      {
        // Categories start unticked, so nothing is shown until the user ticks at least one.
        this.checkedListBoxCategories.Items.Add(dms, false); 
      }

    }

    private void FormDebug_FormClosed(object sender, FormClosedEventArgs e)
    {
      // This code was added to make sure form parent disables this menu item when this window closes.
      parent.menuDebugWindow.Checked = false;
      // Drops the main window's reference so it no longer points at this closed form.
      parent.formDebug = null;
      Trace.Listeners.Remove(this.traceListener);
    }

    private void linkDebugClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.textDebug.Clear();
    }

    private void linkPerfStatsRead_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      string stats = this.tracker.GetAllStats();
      // Sent under the Perf category, so the stats appear only while Perf is ticked.
      Trace.WriteLine(stats, Debug.CADebugger.DebugMessageSource.Perf.ToString());
    }

    private void linkPerfStatsClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.tracker.ClearAllStats();
      // Like the read, this confirmation is visible only while Perf is ticked.
      Trace.WriteLine("Perf stats cleared.", Debug.CADebugger.DebugMessageSource.Perf.ToString());
    }

    private void linkSendTestMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Each line appears only if its own category is ticked.
      Debug.CADebugger.DebugPrintLine(Debug.CADebugger.DebugMessageSource.Default, "test message to Default category");
      Debug.CADebugger.DebugPrintLine(Debug.CADebugger.DebugMessageSource.FieldChunks, "test message to FieldChunks category");
      Debug.CADebugger.DebugPrintLine(Debug.CADebugger.DebugMessageSource.Painting, "test message to Painting category");
      Debug.CADebugger.DebugPrintLine(Debug.CADebugger.DebugMessageSource.Drawing, "test message to Drawing category");
      Debug.CADebugger.DebugPrintLine(Debug.CADebugger.DebugMessageSource.Perf, "test message to Perf category");
      Debug.CADebugger.DebugPrintLine(Debug.CADebugger.DebugMessageSource.Unknown, "test message to Unknown category");
    }

    // Concurrency note: A separate background thread calls this to add messages.
    // The ticked list and the text box are UI controls, so such a call is handed whole to the UI
    // thread without waiting, as in the uncategorised overload.
    public void ReceiveTraceMessage(string message, string category)
    {
      if (checkedListBoxCategories.InvokeRequired)
      {
        checkedListBoxCategories.BeginInvoke((MethodInvoker)delegate { ReceiveTraceMessage(message, category); });
        return;
      }
      bool sourceIsChecked = false;
      // A message is shown only if its category string equals the ToString of a ticked item, so
      // callers must pass the enum name as the Trace category.
      for (int i = 0, count =  checkedListBoxCategories.CheckedItems.Count; i < count; i++)
      {
        if (checkedListBoxCategories.CheckedItems[i].ToString() == category)
        {
          sourceIsChecked = true;
          break;
        }
      }

      // If the "checked" box is checked for this category, log it.
      if (sourceIsChecked == true)
      {
        if (textDebug.InvokeRequired)
        {
          // Invoke blocks the calling thread until the UI thread has appended the line.
          textDebug.Invoke((MethodInvoker)delegate
          {
            textDebug.AppendText("[" + category + "] " + message + "\r\n");
          });
        }
        else if (!textDebug.IsDisposed && !textDebug.Disposing)
        {
          textDebug.AppendText("[" + category + "] " + message + "\r\n");
        }
      }
    }


    // Handles the case where we don't have a category string.
    public void ReceiveTraceMessage(string message)
    {
      // Uncategorised messages are not filtered by the ticked categories. OpenTK writes them from the
      // worker, so they are handed to the UI thread without waiting: Stop joins the worker there.
      if (textDebug.InvokeRequired)
      {
        textDebug.BeginInvoke((MethodInvoker)delegate { textDebug.AppendText("[no category] " + message + "\r\n"); });
      }
      else
      {
        textDebug.AppendText("[no category] " + message + "\r\n");
      }
    }


    #region UI

    // This not only insures that references to the components are dropped when they are disposed,
    // but also calls the Dispose method of each one of them.
    protected override void Dispose(bool disposing)
    {
      // components stays null when the designer added no container-owned components.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
   
    #endregion
  }
}
