/*
 * Measures elapsed wall-clock seconds from DateTime.Now ticks. Start records the starting tick,
 * GetS reads the span since then, and GetSAndReset reads the span and restarts, so repeated calls
 * time consecutive intervals.
 */
using System;

namespace Norrino.CellularAutomata.GUI {
    
    internal class CATimer {
        private long timerStarted;
        /// <summary>
        /// With start false, timerStarted stays zero until Start runs.
        /// </summary>
        public CATimer(bool start = true) {
            if (start)
                Start();
        }

        public void Start() {
            this.timerStarted = DateTime.Now.Ticks;
        }
        
        public double GetS() {
            long now = DateTime.Now.Ticks;
            // One tick is 100 ns, so 10,000,000 ticks make a second. For example, 25,000,000 ticks
            // give 2.5 s.
            return (now - this.timerStarted) / (double)TimeSpan.TicksPerSecond;
        }

        public double GetSAndReset() {
            long now = DateTime.Now.Ticks;
            double seconds = (now - this.timerStarted) / (double)TimeSpan.TicksPerSecond;
            Start(); // reset
            return seconds;
        }
    }
}
