using System;
using System.Drawing;
using System.Windows.Forms;
using Norrino.CellularAutomata.Model;

namespace Norrino.CellularAutomata.GUI {
    /// <summary>
    /// Shows every chunk's state as a grid, Virgin grey, Warm orange and Active red, repainted by a
    /// timer so that it follows the field while it changes.
    /// </summary>
    public class FormDebugChunks : Form {
        public CAFieldChunkManager fieldCM;
        private Timer timer = new Timer { Interval = 200 };
        private static readonly Brush[] stateBrushes = { Brushes.Gray, Brushes.Orange, Brushes.Red };

        public FormDebugChunks(FormCAMAIN parent, CAFieldChunkManager fieldCM) {
            this.fieldCM = fieldCM;
            Text = "Field Chunks (grey Virgin, orange Warm, red Active)";
            ClientSize = new Size(320, 320);
            DoubleBuffered = true;
            timer.Tick += (s, e) => Invalidate();
            timer.Start();
            FormClosed += (s, e) => {
                timer.Dispose();
                parent.formDebugChunks = null;
            };
        }

        protected override void OnPaint(PaintEventArgs e) {
            CAFieldChunkManager cm = fieldCM;
            int side = Math.Max(1, Math.Min(ClientSize.Width / Math.Max(1, cm.chunksX), ClientSize.Height / Math.Max(1, cm.chunksY)));
            for (int x = 0; x < cm.chunksX; x++)
                for (int y = 0; y < cm.chunksY; y++)
                    e.Graphics.FillRectangle(stateBrushes[(int)cm.states[x, y]], x * side, y * side, side - 1, side - 1);
        }
    }
}
