using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Norrino.CellularAutomata.GUI {
    static class Program {
        [STAThread]
        static void Main() {
            // The Debug menu tells the user to look at this file for the trace output.
            Trace.Listeners.Add(new TextWriterTraceListener("_Debug.log"));
            Trace.AutoFlush = true;
            Application.EnableVisualStyles();
            Application.Run(new FormCAMAIN());
        }
    }
}
