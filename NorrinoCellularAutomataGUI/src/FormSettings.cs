using System.Drawing;
using System.Windows.Forms;
using Norrino.CellularAutomata.Common;

namespace Norrino.CellularAutomata.GUI {
    /// <summary>
    /// OK applies the two check boxes to CASettings; Cancel leaves it as it was.
    /// </summary>
    public class FormSettings : Form {
        private CheckBox checkBoxMultiCPU = new CheckBox { Text = "Use multiple CPUs", Location = new Point(12, 12), AutoSize = true };
        private CheckBox checkBoxNeighborOpt = new CheckBox { Text = "Use the neighbour-count optimization (Life)", Location = new Point(12, 40), AutoSize = true };
        private Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(132, 80) };

        public FormSettings() {
            Text = "Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 115);
            checkBoxMultiCPU.Checked = CASettings.UseMultiCPU;
            checkBoxNeighborOpt.Checked = CASettings.UseNeighborOpt;
            buttonOK.Click += (s, e) => {
                CASettings.UseMultiCPU = checkBoxMultiCPU.Checked;
                CASettings.UseNeighborOpt = checkBoxNeighborOpt.Checked;
            };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(213, 80) };
            Controls.AddRange(new Control[] { checkBoxMultiCPU, checkBoxNeighborOpt, buttonOK, cancel });
            AcceptButton = buttonOK;
            CancelButton = cancel;
        }
    }
}
