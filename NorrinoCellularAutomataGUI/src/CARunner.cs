using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Norrino.CellularAutomata.Common;
using Norrino.CellularAutomata.Model;

namespace Norrino.CellularAutomata.GUI {
    /// <summary>
    /// The worker behind Run Until Stopped. Stop and closing Join its thread on the UI thread, so it
    /// reaches the UI only through BeginInvoke and writes no trace line itself; OpenTK's context
    /// lines from this thread reach FormDebug, which hands them on with BeginInvoke.
    /// </summary>
    public class CARunner {
        public double workerSleepInSec = 0.1;
        public volatile bool workerRunning = false;
        public volatile bool workerStopRequested = false;
        public Thread thread = null;
        public CAGameType game = CAGameType.NONE;
        public CARule customRule = null;
        public Color workerSavedBGColor;
        public Color workerSavedFGColor;
        private FormCAMAIN form;

        public CARunner(FormCAMAIN form) {
            this.form = form;
        }

        public void RunUpdatesToField() {
            Debug.CATimer timer = new Debug.CATimer();
            while (!workerStopRequested) {
                timer.Start();
                if (game == CAGameType.CUSTOM) form.field.DoTransform(customRule, CASettings.Optimization);
                else form.field.DoTransform(game, CASettings.Optimization);
                form.perf.UpdateTracker("calc", timer.GetSAndReset());

                // DisplayFieldAsImage makes the GL context current on this thread.
                form.formField.DisplayFieldAsImage();
                form.perf.UpdateTracker("draw", timer.GetSAndReset());

                string heading = "Step " + form.field.stepCount;
                form.BeginInvoke((MethodInvoker)delegate { form.labelFieldHeading.Text = heading; });
                form.perf.UpdateTracker("drawTitle", timer.GetSAndReset());

                Thread.Sleep(TimeSpan.FromSeconds(workerSleepInSec));
            }
            // Released for the UI thread, which takes it back after the Join.
            form.formField.glField.Context.MakeCurrent(null);
            workerStopRequested = false;
            workerRunning = false;
        }
    }
}
