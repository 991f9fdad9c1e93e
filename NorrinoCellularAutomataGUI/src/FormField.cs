using System;
using System.Drawing;
using System.Windows.Forms;
using Norrino.CellularAutomata.Common;
using Norrino.CellularAutomata.Model;
using OpenTK.Graphics.OpenGL;

namespace Norrino.CellularAutomata.GUI {
    /// <summary>
    /// The view that FormCAMAIN docks into panelFieldHolder: glField shows each cell in
    /// CASettings.colors[value], stretched to fill it, and takes the mouse drawing.
    /// </summary>
    public class FormField : Form {
        public Panel panelField;
        public OpenTK.GLControl glField;
        private FormCAMAIN parent;
        private CAField field = null;
        // The pointer's previous cell while the left button is held, for drawing lines.
        private Point? lastCell = null;

        public FormField(FormCAMAIN parent) {
            this.parent = parent;
            panelField = new Panel { Dock = DockStyle.Fill };
            glField = new OpenTK.GLControl { Dock = DockStyle.Fill };
            glField.Paint += (s, e) => DisplayFieldAsImage();
            glField.Resize += (s, e) => DisplayFieldAsImage();
            glField.MouseDown += glField_MouseDraw;
            glField.MouseMove += glField_MouseDraw;
            glField.MouseUp += (s, e) => lastCell = null;
            panelField.Controls.Add(glField);
            Controls.Add(panelField);
        }

        public void SetField(CAField field) {
            this.field = field;
        }

        /// <summary>
        /// Draws the field into glField on the calling thread. During a run the worker holds the GL
        /// context, so a call on the UI thread then draws nothing.
        /// </summary>
        public void DisplayFieldAsImage() {
            if (!glField.InvokeRequired && parent.runner != null && parent.runner.workerRunning) return;
            glField.MakeCurrent();
            GL.Viewport(0, 0, glField.Width, glField.Height);
            GL.ClearColor(Color.Black);
            GL.Clear(ClearBufferMask.ColorBufferBit);
            CAField f = field;
            if (f != null && f.cells.Length > 0) {
                Color[] colors = CASettings.colors;
                int[] pixels = new int[f.sizeX * f.sizeY];
                for (int y = 0; y < f.sizeY; y++)
                    for (int x = 0; x < f.sizeX; x++)
                        // Values past valMax (Swap makes 2s on a 0..1 field) wrap round the colours.
                        pixels[y * f.sizeX + x] = colors[f.cells[x, y] % colors.Length].ToArgb();
                GL.Enable(EnableCap.Texture2D);
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Nearest);
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Nearest);
                GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, f.sizeX, f.sizeY, 0,
                    OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, pixels);
                GL.Begin(PrimitiveType.Quads);
                GL.TexCoord2(0, 0); GL.Vertex2(-1, 1);
                GL.TexCoord2(1, 0); GL.Vertex2(1, 1);
                GL.TexCoord2(1, 1); GL.Vertex2(1, -1);
                GL.TexCoord2(0, 1); GL.Vertex2(-1, -1);
                GL.End();
            }
            glField.SwapBuffers();
        }

        /// <summary>
        /// Sets the cell under the pointer to the pen value, or with drawLines the straight line of
        /// cells from the previous pointer cell of the drag.
        /// </summary>
        private void glField_MouseDraw(object sender, MouseEventArgs e) {
            if (!CASettings.drawEnabled || e.Button != MouseButtons.Left || field == null || field.cells.Length == 0) return;
            if (!glField.ClientRectangle.Contains(e.Location)) return;
            Point cell = new Point(e.X * field.sizeX / glField.Width, e.Y * field.sizeY / glField.Height);
            Point from = (CASettings.drawLines && lastCell.HasValue) ? lastCell.Value : cell;
            int steps = Math.Max(Math.Abs(cell.X - from.X), Math.Abs(cell.Y - from.Y));
            for (int i = 0; i <= steps; i++) {
                double t = (steps == 0) ? 0 : (double)i / steps;
                int x = from.X + (int)Math.Round((cell.X - from.X) * t);
                int y = from.Y + (int)Math.Round((cell.Y - from.Y) * t);
                field.cells[x, y] = CASettings.selectedColor;
            }
            lastCell = cell;
            DisplayFieldAsImage();
        }
    }
}
