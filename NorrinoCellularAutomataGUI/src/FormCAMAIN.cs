// 
// This is the 'main' of the program.
// It is the actual main window of the program -- all others are secondary.
// 

using Norrino.CellularAutomata.Common;
using Norrino.CellularAutomata.Debug;
using Norrino.CellularAutomata.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Norrino.CellularAutomata.GUI {
    /// <summary>
    /// Runs the main window of a cellular-automaton tool. It builds a CAField from the Init tab's
    /// size and value boxes and hands it to a FormField docked in panelFieldHolder for display. It
    /// then applies rules to the field, either once on the UI thread or repeatedly on a worker
    /// thread that runs runner.RunUpdatesToField. CASettings is the shared state: the Init handlers
    /// validate input and write size and range into it, CreateField reads them back, and the Draw
    /// controls write drawing options into it. Panels unlock in stages: Draw, Transform and Study
    /// need a field, and Init and Draw are locked while a run is active. Starting a run releases
    /// the OpenTK GL context from the UI thread, and stopping joins the worker before taking the
    /// context back.
    /// </summary>
    public class FormCAMAIN : System.Windows.Forms.Form {

        // GUI ELEMENTS 

        public System.Windows.Forms.Label labelFieldHeading;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.Panel panelFieldHolder;
        private System.Windows.Forms.ToolStripMenuItem menuDebug;
        private System.Windows.Forms.ToolStripMenuItem menuDebugFieldChunks;
        public System.Windows.Forms.ToolStripMenuItem menuDebugWindow;
        private System.Windows.Forms.TabControl tabControlUserAction;
        private System.Windows.Forms.TabPage tabPageFieldInit;
        private System.Windows.Forms.TabPage tabPageFieldTransform;
        private System.Windows.Forms.Panel panelToolsTransformations;
        private System.Windows.Forms.Label labelRunStatus;
        private System.Windows.Forms.Button buttonTransStop;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxUserRule;
        private System.Windows.Forms.ComboBox comboBoxWhichGame;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonTransRun;
        private System.Windows.Forms.Button buttonTransOnce;
        private System.Windows.Forms.RadioButton radioButtonRuleCustom;
        private System.Windows.Forms.RadioButton radioButtonRuleCanned;
        private System.Windows.Forms.TabPage tabPageFieldStudy;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.NumericUpDown numericWorkerSleep;
        private System.Windows.Forms.Panel panelToolsStudy;
        private System.Windows.Forms.LinkLabel linkLabelIsAllZeros;
        private System.Windows.Forms.ToolStripMenuItem menuRefreshField;
        private System.Windows.Forms.ToolStripMenuItem menuFixDisplay;
        private System.Windows.Forms.TabPage tabPageDraw;
        private System.Windows.Forms.Panel panelToolsInit;
        private System.Windows.Forms.TextBox textboxFieldSizeY;
        private System.Windows.Forms.TextBox textboxFieldSizeX;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonInitEmpty;
        private System.Windows.Forms.LinkLabel linkUseAvailableSize;
        private System.Windows.Forms.Button buttonVertStripes;
        private System.Windows.Forms.Button buttonInitCircle;
        private System.Windows.Forms.Button buttonInitDiamond;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxAutomataValMin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxAutomataValMax;
        private System.Windows.Forms.Button buttonInitBar;
        private System.Windows.Forms.Button buttonInitRandom;
        private System.Windows.Forms.Panel panelToolsDraw;
        private System.Windows.Forms.ComboBox comboPenFlavor;
        public System.Windows.Forms.CheckBox checkBoxDrawEnabled;
        public System.Windows.Forms.CheckBox checkBoxDrawLines;

        // NON-GUI ELEMENTS

        public CAField field = null;
        /// <summary>
        /// The docked view that shows field. PrepareField creates it and menuFixDisplay_Click
        /// replaces it, so code should read this field each time rather than keep its own copy.
        /// </summary>
        public FormField formField = null;
        /// <summary>
        /// Holds the worker thread and its run flags. The transform, run, stop and close paths here
        /// read workerRunning before they touch the thread.
        /// </summary>
        public CARunner runner = null;
        /// <summary>
        /// Timing store that menuDebugWindow_Click hands to the tracing window.
        /// </summary>
        public Norrino.CellularAutomata.Debug.CAPerformanceTracker perf = null;

        /// <summary>
        /// Null while the tracing window is closed. menuDebugWindow_Click and menuDebug_Click use
        /// that null test as the open or closed state.
        /// </summary>
        public FormDebug formDebug = null;
        /// <summary>
        /// Null while the chunk window is closed. When it is set, CreateField points it at each new
        /// field's fieldCM.
        /// </summary>
        public FormDebugChunks formDebugChunks = null;

        private IContainer components = null;

        public FormCAMAIN() {
            // Must run first, because PrepareField adds the field view to panelFieldHolder, which
            // InitializeComponent creates.
            InitializeComponent();

            // set up stuff for my app
            this.Text = System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion;
            CASettings.Setup();
            // PrepareField must run before Load, which reads formField.panelField.
            // CASettings.Setup comes first so that the settings exist before any field or form
            // reads them.
            PrepareField();
            // Created after PrepareField and before Load, which reads runner.workerSleepInSec.
            runner = new CARunner(this);
            // Created in the constructor so that perf is non-null whenever the tracing window is
            // opened from the menu.
            perf = new Debug.CAPerformanceTracker();
            // These tracker names are the keys later passed to perf.UpdateTracker. A new name must
            // be created here before it is updated.
            perf.CreateNewTracker("calc");
            perf.CreateNewTracker("draw");
            perf.CreateNewTracker("drawTitle");
        }

        /// <summary>
        /// Runs once, after the constructor and before the window is first shown, so it can fill
        /// controls from runner, CASettings and formField.
        /// </summary>
        private void FormCAMAIN_Load(object sender, EventArgs e) {
            labelRunStatus.Text = "idle";
            // NumericUpDown throws if the value is outside its 0 to 10 range. The runner's
            // starting sleep must lie in that range.
            numericWorkerSleep.Value = (decimal)runner.workerSleepInSec;

            // Assigning Checked raises CheckedChanged only when the value actually changes.
            checkBoxDrawEnabled.Checked = CASettings.drawEnabled;

            // The Draw, Transform and Study panels stay disabled until an Init button creates a
            // field. The handlers on those panels rely on field being non-null.
            EnableItemsNeedingField(false);

            // also populate the combobox "comboBoxWhichGame"
            comboBoxWhichGame.Items.Clear();
            // The list must not be empty, because SelectedIndex = 0 follows.
            List<CAGameType> gameTypes = CARuleStatic.GetAllGameTypes();
            // The items are CAGameType values rather than text, so the list shows each enum
            // member's name. DetermineGameType can then cast SelectedItem straight back.
            foreach (CAGameType gameType in gameTypes) {
                comboBoxWhichGame.Items.Add(gameType);
            }
            // Selects the first game, so DetermineGameType has a selection to cast even before the
            // user picks one.
            comboBoxWhichGame.SelectedIndex = 0;

            // Fills the size boxes with the field panel's current client size. This needs
            // formField, which the constructor already created through PrepareField.
            linkUseAvailableSize_LinkClicked(null, null);
        }

        /// <summary>
        /// Runs for the window's close box and also for menuExit_Click, which calls Close.
        /// </summary>
        private void FormCAMAIN_FormClosing(object sender, FormClosingEventArgs e) {

            // If the processing thread is running, then stop it first
            if (runner.workerRunning && runner.thread.IsAlive) {
                // Stopped as the Stop button does, before the user is asked to confirm, so a
                // cancelled close leaves the window idle. The run does not resume.
                buttonTransStop_Click(null, null);
            }

            // Only an OK answer lets the close go on. Cancel, or dismissing the box, sets
            // e.Cancel.
            bool closeYes = ConfirmClosing();
            if (!closeYes) {
                e.Cancel = true;
            }
            // Mono does not close owned forms with their owner, so the tracing window is closed
            // here, and its FormClosed takes its trace listener out.
            else if (formDebug != null) formDebug.Close();
        }

        private void buttonInitEmpty_Click(object sender, EventArgs e) {
            // Unlike the other Init buttons, this one skips ParseUserSettings. It builds the field
            // from whatever CASettings holds from the last successful parse or from
            // CASettings.Setup.
            if (!CreateField()) return;
            // InitEmpty takes no value range, unlike the Init calls below.
            field.InitEmpty();
            DisplayField();
            // Every successful Init ends here. That is what unlocks the Draw, Transform and Study
            // panels the first time.
            EnableItemsNeedingField(true);
        }

        private void buttonInitRandom_Click(object sender, EventArgs e) {
            // Parsing must come before CreateField, because CreateField reads size and min/max
            // from CASettings.
            if (!ParseUserSettings()) return;
            if (!CreateField()) return;
            // The range passed here matches the one CreateField just gave the field, because both
            // read CASettings after the same parse.
            field.InitRandom(CASettings.valMin, CASettings.valMax);
            DisplayField();
            EnableItemsNeedingField(true);
        }

        private void buttonInitBar_Click(object sender, EventArgs e) {
            if (!ParseUserSettings()) return;
            if (!CreateField()) return;
            field.InitBar(CASettings.valMin, CASettings.valMax);
            DisplayField();
            EnableItemsNeedingField(true);
        }

        private void buttonInitDiamond_Click(object sender, EventArgs e) {
            if (!ParseUserSettings()) return;
            if (!CreateField()) return;
            field.InitDiamond(CASettings.valMin, CASettings.valMax);
            DisplayField();
            EnableItemsNeedingField(true);
        }

        private void buttonInitCircle_Click(object sender, EventArgs e) {
            if (!ParseUserSettings()) return;
            if (!CreateField()) return;
            field.InitCircle(CASettings.valMin, CASettings.valMax);
            DisplayField();
            EnableItemsNeedingField(true);
        }

        private void buttonVertStripes_Click(object sender, EventArgs e) {
            if (!ParseUserSettings()) return;
            if (!CreateField()) return;
            field.InitFillWithVerticalStripes(CASettings.valMin, CASettings.valMax);
            DisplayField();
            EnableItemsNeedingField(true);
        }

        private void linkUseAvailableSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Reads the live client size, so the result follows the current window size. For
            // example, a 500 by 400 panel writes 500 and 400. Sender and e are not used, which is
            // why Load can call this with nulls.
            int w = formField.panelField.ClientSize.Width;
            int h = formField.panelField.ClientSize.Height;
            textboxFieldSizeX.Text = w.ToString();
            textboxFieldSizeY.Text = h.ToString();
        }

        private void linkLabelIsAllZeros_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Reachable only from the Study panel, which stays disabled until a field exists, so
            // field is non-null here.
            bool b = field.IsAllZero();
            MessageBox.Show(this, "field.IsAllZeros() returns " + b);
        }

        public void DisplayField() {
            // The menu refresh items can call this before any field exists.
            if (this.field == null) return;
            // Drawing is delegated to formField. This method only guards against a missing field.
            formField.DisplayFieldAsImage();
        }



        private void linkRefreshField_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            DisplayField();
        }

        private void buttonTransform_Click(object sender, EventArgs e) {

            // A single step would work on the same field as the worker, so a running worker blocks
            // it with an error dialog.
            if (runner.workerRunning) {
                // ERROR: Already running!
                ShowErrorDialog("Transformations are running already");
                return;
            }

            // Created before DetermineGameType and the rule parse, so for a custom rule the first
            // reading includes parsing time as well as the transform.
            Debug.CATimer timer = new Debug.CATimer(true);// THIS IS THE TIMER WE USE
            // NONE is passed to DoTransform unchanged when no listed game is selected.
            CAGameType whichGame = DetermineGameType();
            if (whichGame == CAGameType.CUSTOM) {
                try {
                    // The custom rule is parsed again on every click. A parse error is shown and
                    // nothing is transformed.
                    runner.customRule = ParseCustomRule(textBoxUserRule.Text);
                }
                catch (Exception e2) {
                    ShowErrorDialog(e2.Message);
                    return;
                }
                // The Transform panel is enabled only after a field exists, so field is non-null
                // here.
                field.DoTransform(runner.customRule, CASettings.Optimization);
            }
            else {
                field.DoTransform(whichGame, CASettings.Optimization);
            }
            // The second GetSAndReset reading is taken after DisplayField, so sCalc and sDraw
            // cover consecutive spans.
            double sCalc = timer.GetSAndReset();

            // Display it
            DisplayField();
            double sDraw = timer.GetSAndReset();
            // The format "##0.000" keeps three decimals: 0.01234 prints as 0.012 and 12.3456 as
            // 12.346.
            if (!runner.workerRunning) DebugPrintLine(Debug.CADebugger.DebugMessageSource.Perf, "Transform took " + sCalc.ToString("##0.000") + " Display took " + sDraw.ToString("##0.000"));
            // Only the calc time goes to the "calc" tracker. The display time is printed but not
            // tracked here.
            perf.UpdateTracker("calc", sCalc);

            // Check it is not all zeros
            if (this.field.IsAllZero()) {
                // The all-zero check runs after every single step and shows a blocking box each
                // time it holds.
                MessageBox.Show(this, "Field is all zeros");
            }
        }

        private void buttonTransRun_Click(object sender, EventArgs e) {
            if (runner.workerRunning) {
                labelRunStatus.Text = "Already running!";
                return;
            }

            // Get user's sleep
            try { runner.workerSleepInSec = (double)numericWorkerSleep.Value; }
            catch (Exception) { MessageBox.Show(this, "Invalid real number for sleep"); return; }

            // A NONE result is stored as it is. Only CUSTOM triggers a parse, so any earlier
            // customRule stays in the runner otherwise.
            runner.game = DetermineGameType();
            try {
                if (runner.game == CAGameType.CUSTOM) runner.customRule = ParseCustomRule(textBoxUserRule.Text);
            }
            catch (Exception e2) {
                ShowErrorDialog(e2.Message);
                return;
            }

            // Now get it started.
            runner.thread = new Thread(new ThreadStart(runner.RunUpdatesToField));

            // Is there a danger that the worker thread will grab the GraphicsContext, unless we have this here?
            try {
                // A GL context can be current on only one thread at a time, so the UI thread
                // releases it here before the worker starts. A failure to release is only logged,
                // and the run still starts.
                formField.glField.Context.MakeCurrent(null);
            }
            catch (OpenTK.Graphics.GraphicsContextException exc) {
                Debug.CADebugger.DebugPrintLine(Debug.CADebugger.DebugMessageSource.Painting, exc.Message);
            }

            runner.thread.Start();
            runner.workerRunning = true;
            // While the worker runs, the Init and Draw panels are disabled and mouse drawing is
            // switched off. This keeps the field from being replaced or edited under the worker
            // thread.
            EnableItemsThatResetField(false);
            // The Stop button's colours are saved here and restored in buttonTransStop_Click.
            runner.workerSavedBGColor = buttonTransStop.BackColor;
            runner.workerSavedFGColor = buttonTransStop.ForeColor;
            // Red and blue mark the Stop button as live while the worker runs.
            buttonTransStop.BackColor = Color.Red;
            buttonTransStop.ForeColor = Color.Blue;
            // The Transform Once button is disabled during a run, so single steps do not compete
            // with the worker for the field.
            buttonTransOnce.Enabled = false;
            labelRunStatus.Text = "running";
        }

        /// <summary>
        /// Also called with null arguments from FormClosing and both refresh menu items. When idle
        /// it only sets the status text, so those callers can call it whether or not a run is
        /// active.
        /// </summary>
        private void buttonTransStop_Click(object sender, EventArgs e) {
            if (!runner.workerRunning) {
                labelRunStatus.Text = "Already stopped!";
                return;
            }
            labelRunStatus.Text = "stopping...";
            runner.workerStopRequested = true;
            // Blocks the UI thread until the worker loop sees workerStopRequested and returns.
            runner.thread.Join();
            // Restores the colours saved by buttonTransRun_Click. Run and Stop each check
            // workerRunning, so the saved pair comes from the latest run.
            buttonTransStop.BackColor = runner.workerSavedBGColor;
            buttonTransStop.ForeColor = runner.workerSavedFGColor;
            buttonTransOnce.Enabled = true;
            labelRunStatus.Text = "idle";
            // Takes the GL context back for the UI thread. This must come after the Join, once the
            // worker can no longer hold it.
            formField.glField.MakeCurrent();
            EnableItemsThatResetField(true);
        }

        private void checkBoxDrawEnabled_CheckedChanged(object sender, EventArgs e) {
            bool b = checkBoxDrawEnabled.Checked;
            // Turning drawing off does not clear checkBoxDrawLines.Checked, so
            // CASettings.drawLines keeps its last value while drawing is off.
            CASettings.drawEnabled = b;
            // The "lines" option is editable only while mouse drawing is on.
            checkBoxDrawLines.Enabled = b;
        }

        private void checkBoxDrawLines_CheckedChanged(object sender, EventArgs e) {
            CASettings.drawLines = checkBoxDrawLines.Checked;
        }

        private void comboPenFlavor_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndex is an offset from valMin, not a value. The two stay in step because
            // SetupColors rebuilds this combo after every new field.
            CASettings.selectedColor = CASettings.valMin + comboPenFlavor.SelectedIndex;
        }



        /// <summary>
        /// WinForms lets a Form sit in another control's Controls only when TopLevel is false, so
        /// that assignment must come before the Add. Dock Fill makes the view follow
        /// panelFieldHolder's size as the window resizes. Show is needed because a child form
        /// starts hidden.
        /// </summary>
        private void PrepareField() {
            formField = new FormField(this);
            formField.TopLevel = false;
            formField.Dock = System.Windows.Forms.DockStyle.Fill;
            formField.FormBorderStyle = FormBorderStyle.None;
            panelFieldHolder.Controls.Add(formField);
            formField.Show();
        }

        private bool ConfirmClosing() {
            DialogResult result = MessageBox.Show(this, "Close the application?", "Conform Exit", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK) return true;
            else return false;
        }

        /// <summary>
        /// Return true if all went well.
        /// Return false if there was a problem with inputs.
        /// (This one has to do with input which alters the field, but does not actually affect it yet.)
        /// It does the parsing, and checking not to overwrite anything!
        /// </summary>
        private bool ParseUserSettings() {
            // b starts true and is ANDed with each check. Every box is therefore parsed and every
            // problem reported, instead of stopping at the first.
            bool b = true;// assume its going to be ok...
            int valMin, valMax, fieldSizeX, fieldSizeY;

            // get the init values
            b &= ParseOneUserSetting(textBoxAutomataValMin, out valMin, "Problem with Min value");
            // CASettings is written only at the end, when every value has passed.
            b &= ParseOneUserSetting(textBoxAutomataValMax, out valMax, "Problem with Max value");
            // Zero is accepted and only negatives fail, so the designer defaults of Min 0 and Max
            // 8 pass.
            if (valMin < 0 || valMax < 0) {
                ShowErrorDialog("min and max should be >0");
                b = false;
            }
            // Equal bounds pass. For example, Min 3 and Max 3 gives SetupColors a colour list with
            // the single entry 3.
            if (valMin > valMax) {
                ShowErrorDialog("min must be <= max");
                b = false;
            }

            // get the size of the field
            b &= ParseOneUserSetting(textboxFieldSizeX, out fieldSizeX, "Problem with Field X");
            b &= ParseOneUserSetting(textboxFieldSizeY, out fieldSizeY, "Problem with Field Y");
            // The smallest field accepted is 1 by 1.
            if (fieldSizeX < 1 || fieldSizeY < 1) {
                ShowErrorDialog("field size x and y must be 1 or greater");
                b = false;
            }

            if (b) {
                CASettings.valMin = valMin;
                CASettings.valMax = valMax;
                CASettings.fieldSizeX = fieldSizeX;
                CASettings.fieldSizeY = fieldSizeY;
            }
            return b;
        }

        /// <summary>Given a textbox pointer and a message, it will give an error dialog if parsing wrong.</summary>
        private bool ParseOneUserSetting(TextBox textbox, out int value, string messageIfProblem) {
            try {
                // Int32.Parse allows surrounding spaces and a sign, so " 12 " gives 12. Both "3.5"
                // and "3000000000" throw, one on format and one on overflow, and land in the
                // catch.
                value = Int32.Parse(textbox.Text);
                return true;
            }
            catch (Exception) {
                MessageBox.Show(this, messageIfProblem);
                // When several boxes fail, each one takes focus in turn. The last failing box in
                // parse order (Min, Max, X, Y) ends up focused.
                textbox.Focus();
                // An out parameter must be assigned on every path. int.MinValue also makes the
                // range checks in ParseUserSettings fail.
                value = int.MinValue;
                return false;
            }
        }

        /// <summary> Use what CASettings has for the field size and min/max as it is.</summary>
        private bool CreateField() {
            // Each Init replaces the field object, and the view and the chunk window follow it.
            field = new CAField(CASettings.fieldSizeX, CASettings.fieldSizeY, CASettings.valMin, CASettings.valMax);
            formField.SetField(field);
            if (formDebugChunks != null) formDebugChunks.fieldCM = field.fieldCM;
            // Colours are rebuilt for the new valMax on every field creation. This includes Init
            // Empty, which uses the range from the last successful parse.
            SetupColors();
            return true;
        }

        private void SetupColors() {
            // colors is read below for every index up to valMax, so the table built for valMax
            // must cover index valMax.
            CASettings.SetupColors(CASettings.valMax);
            comboPenFlavor.Items.Clear();
            // Items are added from valMin upward, so comboPenFlavor_SelectedIndexChanged adds
            // valMin to the item index. For example, with valMin=2 and valMax=5, picking "3 ..."
            // sets selectedColor to 3.
            for (int i = CASettings.valMin; i <= CASettings.valMax; i++) {
                comboPenFlavor.Items.Add(i + " " + CASettings.colors[i]);
            }
            // This needs at least one item, which valMin <= valMax gives. It also raises
            // SelectedIndexChanged, so every new field resets the pen to the first entry.
            comboPenFlavor.SelectedIndex = 0;
        }

        /// <summary>
        /// Check the GUI to see which game we are supposed to do.
        /// </summary>
        private CAGameType DetermineGameType() {
            // Only the five listed members map through. Any other selected value yields NONE.
            if (radioButtonRuleCanned.Checked) {
                // The cast works only because FormCAMAIN_Load replaced the designer's string items
                // with CAGameType values. Called before Load, the cast would fail.
                if (((CAGameType)comboBoxWhichGame.SelectedItem) == CAGameType.CONWAY) { return CAGameType.CONWAY; }
                else if (((CAGameType)comboBoxWhichGame.SelectedItem) == CAGameType.NEC_MIN) { return CAGameType.NEC_MIN; }
                else if (((CAGameType)comboBoxWhichGame.SelectedItem) == CAGameType.NEC_MAX) { return CAGameType.NEC_MAX; }
                else if (((CAGameType)comboBoxWhichGame.SelectedItem) == CAGameType.NEC_MEDIAN) { return CAGameType.NEC_MEDIAN; }
                else if (((CAGameType)comboBoxWhichGame.SelectedItem) == CAGameType.SWAP_ZEROS_AND_TWOS) { return CAGameType.SWAP_ZEROS_AND_TWOS; }
                else { return CAGameType.NONE; }
            }
            else if (radioButtonRuleCustom.Checked) return CAGameType.CUSTOM;
            // Reached only when neither radio button is checked. The designer checks
            // radioButtonRuleCanned, so one of the two starts checked.
            return CAGameType.NONE;
        }

        /// <summary>
        /// Parses the text in the box.
        /// Throws an exception if there is a problem.
        /// </summary>
        private CARule ParseCustomRule(string ruleAsText) {
            // A new parser is built for each call. Any exception it throws goes straight to the
            // caller, and both callers show its Message and abort.
            Parser.CAExpressionParser p = new Parser.CAExpressionParser();
            return p.parse(ruleAsText);
        }

        /// <summary>
        /// panelToolsDraw is also switched by EnableItemsThatResetField, so whichever of the two
        /// runs last decides its state.
        /// </summary>
        private void EnableItemsNeedingField(bool toState = true) {

            panelToolsDraw.Enabled = toState;
            panelToolsTransformations.Enabled = toState;
            panelToolsStudy.Enabled = toState;
        }

        /// <summary>
        /// The Transform and Study panels are left alone, which keeps the Stop button reachable
        /// during a run.
        /// </summary>
        private void EnableItemsThatResetField(bool toState = true) {

            // Drawing is switched off on disable. Re-enabling the panels does not switch it back
            // on.
            if (toState == false) checkBoxDrawEnabled.Checked = false;
            panelToolsInit.Enabled = toState;
            panelToolsDraw.Enabled = toState;

        }

        // MENU Events

        private void menuExit_Click(object sender, EventArgs e) {
            // Under Mono, Application.Exit closes the docked FormField before this form asks, so a
            // cancelled Exit would lose the field view. Closing this form asks first.
            Close();
        }

        private void menuAbout_Click(object sender, EventArgs e) {
            FormAbout f = new FormAbout();
            f.ShowDialog(this);
            f.Close();
            // ShowDialog leaves the form undisposed when it closes.
            f.Dispose();
            f = null;
        }

        /// <summary>
        /// Toggles the tracing window. The null test on formDebug decides whether to open or close
        /// it.
        /// </summary>
        private void menuDebugWindow_Click(object sender, EventArgs e) {

            if (formDebug == null) {
                menuDebugWindow.Checked = true;

                bool needsPositioning = true;
                // A maximized main window has no free space beside it, so the debug window keeps
                // its default position.
                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized) needsPositioning = false;

                formDebug = new FormDebug(this, perf);
                if (needsPositioning) {
                    // Places the window against the main window's right edge, with the same top
                    // and height. For example, Left 100 and Width 880 put it at 980.
                    formDebug.Left = this.Left + this.Width;
                    formDebug.Top = this.Top;
                    formDebug.Height = this.Height;
                }
                formDebug.Show(this);
            }
            else {
                menuDebugWindow.Checked = false;
                formDebug.Close();
                formDebug = null;
            }
            // Printed on both opening and closing.
            Debug.CADebugger.DebugPrintLine(Debug.CADebugger.DebugMessageSource.Default, "Also please see file called '_Debug.log' in the working directory.");
        }

        /// <summary>
        /// Same toggle shape as menuDebugWindow_Click, but it needs a field because the window is
        /// built around field.fieldCM.
        /// </summary>
        private void menuDebugFieldChunks_Click(object sender, EventArgs e) {

            if (formDebugChunks != null) {
                // use this as a toggle
                menuDebugFieldChunks.Checked = false;
                formDebugChunks.Close();
                formDebugChunks = null;
            }
            else if (formDebugChunks == null) {
                // it's null
                if (this.field == null) {
                    MessageBox.Show(this, "First you need to make a field, please.");
                }
                else {
                    menuDebugFieldChunks.Checked = true;
                    // The chunk window is handed fieldCM of the field that exists now; CreateField
                    // hands it the new one after a later Init.
                    formDebugChunks = new FormDebugChunks(this, this.field.fieldCM);
                    // Only a Normal window is used as an anchor. Minimized and Maximized both fall
                    // back to CenterParent.
                    if (this.WindowState == System.Windows.Forms.FormWindowState.Normal) {
                        formDebugChunks.Left = this.Left + this.Width;
                        formDebugChunks.Top = this.Top;
                        formDebugChunks.StartPosition = FormStartPosition.Manual;
                    }
                    else {
                        formDebugChunks.StartPosition = FormStartPosition.CenterParent;
                    }
                    formDebugChunks.Show(this);
                }
            }
        }

        private void menuDebug_Click(object sender, EventArgs e) {

            // The check marks are re-synced from whether the debug windows are currently held,
            // each time the menu opens.
            menuDebugWindow.Checked = (formDebug == null) ? false : true;
            menuDebugFieldChunks.Checked = (formDebugChunks == null) ? false : true;
        }

        private void menuSettings_Click(object sender, EventArgs e) {

            // Show our settings window
            FormSettings preferences = new FormSettings();
            // CenterParent takes effect here because the form is shown with ShowDialog and an
            // owner.
            preferences.StartPosition = FormStartPosition.CenterParent;
            preferences.ShowDialog(this);

        }

        /// <summary>
        /// When idle, the stop handler returns early and leaves "Already stopped!" in the status
        /// label.
        /// </summary>
        private void menuRefreshField_Click(object sender, EventArgs e) {

            // first, be sure that nothing is running
            buttonTransStop_Click(null, null);
            // Display it
            DisplayField();
        }

        /// <summary>
        /// Stopping first matters: a stop during a run makes formField's GL context current, and
        /// that must happen on the old view before it is disposed below.
        /// </summary>
        private void menuFixDisplay_Click(object sender, EventArgs e) {

            // this works and changes the size (and client size) 
            // I guess it clears out any memory leak/stuff that happens when maximizing

            // first be sure nothing is running
            buttonTransStop_Click(null, null);

            // A new FormField is built in place of the old one, and the current field (possibly
            // null) is handed to it again. The old one is disposed with its GL context, which a
            // finalizer would otherwise tear down on another thread.
            panelFieldHolder.Controls.Remove(formField);
            formField.Dispose();
            formField = null;
            PrepareField();

            // SetField gets field even when no Init has run yet, in which case it is null.
            formField.SetField(field);
        }


        // WRAPPERS

        public void DebugPrintLine(Debug.CADebugger.DebugMessageSource? src, string s) {
            // Forwards src as given, including null.
            Debug.CADebugger.DebugPrintLine(src, s);
        }

        /// <summary>
        /// Owned by this form and titled ERROR. Both transform handlers and ParseUserSettings
        /// report through it.
        /// </summary>
        public void ShowErrorDialog(string message) {
            MessageBox.Show(this, message, "ERROR");
        }

        private void labelRunStatus_Click(object sender, EventArgs e) {
            // Reports the live workerRunning flag and overwrites whatever status text was there.
            if (runner.workerRunning) labelRunStatus.Text = "-->worker is running"; else labelRunStatus.Text = "-->worker is NOT running";
        }
        // auto generated GUI code 

        protected override void Dispose(bool disposing) {
            // base.Dispose also disposes child controls, which include formField through
            // panelFieldHolder.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it builds every control, sets its look and position, and wires the
        /// event handlers. A handler renamed above must also be renamed in its += line here.
        /// comboBoxWhichGame gets text items here that FormCAMAIN_Load replaces with CAGameType
        /// values.
        /// </summary>
        private void InitializeComponent() {
            this.labelFieldHeading = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDebugWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDebugFieldChunks = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRefreshField = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFixDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFieldHolder = new System.Windows.Forms.Panel();
            this.tabControlUserAction = new System.Windows.Forms.TabControl();
            this.tabPageFieldInit = new System.Windows.Forms.TabPage();
            this.panelToolsInit = new System.Windows.Forms.Panel();
            this.textboxFieldSizeY = new System.Windows.Forms.TextBox();
            this.textboxFieldSizeX = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonInitEmpty = new System.Windows.Forms.Button();
            this.linkUseAvailableSize = new System.Windows.Forms.LinkLabel();
            this.buttonVertStripes = new System.Windows.Forms.Button();
            this.buttonInitCircle = new System.Windows.Forms.Button();
            this.buttonInitDiamond = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxAutomataValMin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxAutomataValMax = new System.Windows.Forms.TextBox();
            this.buttonInitBar = new System.Windows.Forms.Button();
            this.buttonInitRandom = new System.Windows.Forms.Button();
            this.tabPageDraw = new System.Windows.Forms.TabPage();
            this.panelToolsDraw = new System.Windows.Forms.Panel();
            this.checkBoxDrawLines = new System.Windows.Forms.CheckBox();
            this.comboPenFlavor = new System.Windows.Forms.ComboBox();
            this.checkBoxDrawEnabled = new System.Windows.Forms.CheckBox();
            this.tabPageFieldTransform = new System.Windows.Forms.TabPage();
            this.panelToolsTransformations = new System.Windows.Forms.Panel();
            this.numericWorkerSleep = new System.Windows.Forms.NumericUpDown();
            this.labelRunStatus = new System.Windows.Forms.Label();
            this.buttonTransStop = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxUserRule = new System.Windows.Forms.TextBox();
            this.comboBoxWhichGame = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTransRun = new System.Windows.Forms.Button();
            this.buttonTransOnce = new System.Windows.Forms.Button();
            this.radioButtonRuleCustom = new System.Windows.Forms.RadioButton();
            this.radioButtonRuleCanned = new System.Windows.Forms.RadioButton();
            this.tabPageFieldStudy = new System.Windows.Forms.TabPage();
            this.panelToolsStudy = new System.Windows.Forms.Panel();
            this.linkLabelIsAllZeros = new System.Windows.Forms.LinkLabel();
            this.menuStrip1.SuspendLayout();
            this.tabControlUserAction.SuspendLayout();
            this.tabPageFieldInit.SuspendLayout();
            this.panelToolsInit.SuspendLayout();
            this.tabPageDraw.SuspendLayout();
            this.panelToolsDraw.SuspendLayout();
            this.tabPageFieldTransform.SuspendLayout();
            this.panelToolsTransformations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericWorkerSleep)).BeginInit();
            this.tabPageFieldStudy.SuspendLayout();
            this.panelToolsStudy.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFieldHeading
            // 
            this.labelFieldHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelFieldHeading.Location = new System.Drawing.Point(5, 29);
            this.labelFieldHeading.Name = "labelFieldHeading";
            this.labelFieldHeading.Size = new System.Drawing.Size(318, 22);
            this.labelFieldHeading.TabIndex = 71;
            this.labelFieldHeading.Text = "Welcome to Cellular Automata Tools";
            this.labelFieldHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuHelp,
            this.menuDebug});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(861, 24);
            this.menuStrip1.TabIndex = 106;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSettings,
            this.toolStripSeparator1,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(35, 20);
            this.menuFile.Text = "File";
            // 
            // menuSettings
            // 
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Size = new System.Drawing.Size(125, 22);
            this.menuSettings.Text = "Settings...";
            this.menuSettings.Click += new System.EventHandler(this.menuSettings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(122, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(125, 22);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(40, 20);
            this.menuHelp.Text = "Help";
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(115, 22);
            this.menuAbout.Text = "About...";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuDebug
            // 
            this.menuDebug.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuDebug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDebugWindow,
            this.menuDebugFieldChunks,
            this.menuRefreshField,
            this.menuFixDisplay});
            this.menuDebug.Name = "menuDebug";
            this.menuDebug.Size = new System.Drawing.Size(50, 20);
            this.menuDebug.Text = "Debug";
            this.menuDebug.Click += new System.EventHandler(this.menuDebug_Click);
            // 
            // menuDebugWindow
            // 
            this.menuDebugWindow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuDebugWindow.Name = "menuDebugWindow";
            this.menuDebugWindow.Size = new System.Drawing.Size(191, 22);
            this.menuDebugWindow.Text = "Open Tracing Window...";
            this.menuDebugWindow.Click += new System.EventHandler(this.menuDebugWindow_Click);
            // 
            // menuDebugFieldChunks
            // 
            this.menuDebugFieldChunks.Name = "menuDebugFieldChunks";
            this.menuDebugFieldChunks.Size = new System.Drawing.Size(191, 22);
            this.menuDebugFieldChunks.Text = "Examine Field Chunks...";
            this.menuDebugFieldChunks.Click += new System.EventHandler(this.menuDebugFieldChunks_Click);
            // 
            // menuRefreshField
            // 
            this.menuRefreshField.Name = "menuRefreshField";
            this.menuRefreshField.Size = new System.Drawing.Size(191, 22);
            this.menuRefreshField.Text = "Field Soft-Refresh";
            this.menuRefreshField.Click += new System.EventHandler(this.menuRefreshField_Click);
            // 
            // menuFixDisplay
            // 
            this.menuFixDisplay.Name = "menuFixDisplay";
            this.menuFixDisplay.Size = new System.Drawing.Size(191, 22);
            this.menuFixDisplay.Text = "Field Hard-Refresh";
            this.menuFixDisplay.Click += new System.EventHandler(this.menuFixDisplay_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // panelFieldHolder
            // 
            this.panelFieldHolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFieldHolder.Location = new System.Drawing.Point(338, 29);
            this.panelFieldHolder.Name = "panelFieldHolder";
            this.panelFieldHolder.Size = new System.Drawing.Size(511, 484);
            this.panelFieldHolder.TabIndex = 110;
            // 
            // tabControlUserAction
            // 
            this.tabControlUserAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlUserAction.Controls.Add(this.tabPageFieldInit);
            this.tabControlUserAction.Controls.Add(this.tabPageDraw);
            this.tabControlUserAction.Controls.Add(this.tabPageFieldTransform);
            this.tabControlUserAction.Controls.Add(this.tabPageFieldStudy);
            this.tabControlUserAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tabControlUserAction.Location = new System.Drawing.Point(9, 61);
            this.tabControlUserAction.Name = "tabControlUserAction";
            this.tabControlUserAction.RightToLeftLayout = true;
            this.tabControlUserAction.SelectedIndex = 0;
            this.tabControlUserAction.Size = new System.Drawing.Size(313, 452);
            this.tabControlUserAction.TabIndex = 113;
            // 
            // tabPageFieldInit
            // 
            this.tabPageFieldInit.Controls.Add(this.panelToolsInit);
            this.tabPageFieldInit.Location = new System.Drawing.Point(4, 25);
            this.tabPageFieldInit.Name = "tabPageFieldInit";
            this.tabPageFieldInit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFieldInit.Size = new System.Drawing.Size(305, 423);
            this.tabPageFieldInit.TabIndex = 0;
            this.tabPageFieldInit.Text = "Init";
            this.tabPageFieldInit.UseVisualStyleBackColor = true;
            // 
            // panelToolsInit
            // 
            this.panelToolsInit.Controls.Add(this.textboxFieldSizeY);
            this.panelToolsInit.Controls.Add(this.textboxFieldSizeX);
            this.panelToolsInit.Controls.Add(this.label10);
            this.panelToolsInit.Controls.Add(this.label8);
            this.panelToolsInit.Controls.Add(this.buttonInitEmpty);
            this.panelToolsInit.Controls.Add(this.linkUseAvailableSize);
            this.panelToolsInit.Controls.Add(this.buttonVertStripes);
            this.panelToolsInit.Controls.Add(this.buttonInitCircle);
            this.panelToolsInit.Controls.Add(this.buttonInitDiamond);
            this.panelToolsInit.Controls.Add(this.label6);
            this.panelToolsInit.Controls.Add(this.label5);
            this.panelToolsInit.Controls.Add(this.label7);
            this.panelToolsInit.Controls.Add(this.label11);
            this.panelToolsInit.Controls.Add(this.label4);
            this.panelToolsInit.Controls.Add(this.textBoxAutomataValMin);
            this.panelToolsInit.Controls.Add(this.label3);
            this.panelToolsInit.Controls.Add(this.textBoxAutomataValMax);
            this.panelToolsInit.Controls.Add(this.buttonInitBar);
            this.panelToolsInit.Controls.Add(this.buttonInitRandom);
            this.panelToolsInit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelToolsInit.Location = new System.Drawing.Point(3, 3);
            this.panelToolsInit.Name = "panelToolsInit";
            this.panelToolsInit.Size = new System.Drawing.Size(299, 417);
            this.panelToolsInit.TabIndex = 0;
            // 
            // textboxFieldSizeY
            // 
            this.textboxFieldSizeY.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textboxFieldSizeY.ForeColor = System.Drawing.Color.Blue;
            this.textboxFieldSizeY.Location = new System.Drawing.Point(77, 116);
            this.textboxFieldSizeY.Name = "textboxFieldSizeY";
            this.textboxFieldSizeY.Size = new System.Drawing.Size(54, 26);
            this.textboxFieldSizeY.TabIndex = 135;
            // 
            // textboxFieldSizeX
            // 
            this.textboxFieldSizeX.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textboxFieldSizeX.ForeColor = System.Drawing.Color.Blue;
            this.textboxFieldSizeX.Location = new System.Drawing.Point(77, 87);
            this.textboxFieldSizeX.Name = "textboxFieldSizeX";
            this.textboxFieldSizeX.Size = new System.Drawing.Size(54, 26);
            this.textboxFieldSizeX.TabIndex = 133;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(13, 178);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(242, 29);
            this.label10.TabIndex = 148;
            this.label10.Text = "Automata Initial Layout:";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(145, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 55);
            this.label8.TabIndex = 147;
            this.label8.Text = "Automata states / colors:";
            // 
            // buttonInitEmpty
            // 
            this.buttonInitEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonInitEmpty.ForeColor = System.Drawing.Color.Blue;
            this.buttonInitEmpty.Location = new System.Drawing.Point(176, 350);
            this.buttonInitEmpty.Name = "buttonInitEmpty";
            this.buttonInitEmpty.Size = new System.Drawing.Size(79, 49);
            this.buttonInitEmpty.TabIndex = 146;
            this.buttonInitEmpty.Text = "Init Empty";
            this.buttonInitEmpty.UseVisualStyleBackColor = true;
            this.buttonInitEmpty.Click += new System.EventHandler(this.buttonInitEmpty_Click);
            // 
            // linkUseAvailableSize
            // 
            this.linkUseAvailableSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.linkUseAvailableSize.Location = new System.Drawing.Point(55, 68);
            this.linkUseAvailableSize.Name = "linkUseAvailableSize";
            this.linkUseAvailableSize.Size = new System.Drawing.Size(79, 13);
            this.linkUseAvailableSize.TabIndex = 145;
            this.linkUseAvailableSize.TabStop = true;
            this.linkUseAvailableSize.Text = "Auto-populate";
            this.linkUseAvailableSize.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.linkUseAvailableSize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUseAvailableSize_LinkClicked);
            // 
            // buttonVertStripes
            // 
            this.buttonVertStripes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonVertStripes.ForeColor = System.Drawing.Color.Blue;
            this.buttonVertStripes.Location = new System.Drawing.Point(176, 285);
            this.buttonVertStripes.Name = "buttonVertStripes";
            this.buttonVertStripes.Size = new System.Drawing.Size(115, 53);
            this.buttonVertStripes.TabIndex = 139;
            this.buttonVertStripes.Text = "Init Vert Bars";
            this.buttonVertStripes.UseVisualStyleBackColor = true;
            this.buttonVertStripes.Click += new System.EventHandler(this.buttonVertStripes_Click);
            // 
            // buttonInitCircle
            // 
            this.buttonInitCircle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonInitCircle.ForeColor = System.Drawing.Color.Blue;
            this.buttonInitCircle.Location = new System.Drawing.Point(14, 221);
            this.buttonInitCircle.Name = "buttonInitCircle";
            this.buttonInitCircle.Size = new System.Drawing.Size(106, 53);
            this.buttonInitCircle.TabIndex = 138;
            this.buttonInitCircle.Text = "Init Circle";
            this.buttonInitCircle.UseVisualStyleBackColor = true;
            this.buttonInitCircle.Click += new System.EventHandler(this.buttonInitCircle_Click);
            // 
            // buttonInitDiamond
            // 
            this.buttonInitDiamond.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonInitDiamond.ForeColor = System.Drawing.Color.Blue;
            this.buttonInitDiamond.Location = new System.Drawing.Point(14, 285);
            this.buttonInitDiamond.Name = "buttonInitDiamond";
            this.buttonInitDiamond.Size = new System.Drawing.Size(106, 53);
            this.buttonInitDiamond.TabIndex = 137;
            this.buttonInitDiamond.Text = "Init Diamond";
            this.buttonInitDiamond.UseVisualStyleBackColor = true;
            this.buttonInitDiamond.Click += new System.EventHandler(this.buttonInitDiamond_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(154, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 17);
            this.label6.TabIndex = 141;
            this.label6.Text = "Min:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(154, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 17);
            this.label5.TabIndex = 143;
            this.label5.Text = "Max:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(7, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 19);
            this.label7.TabIndex = 134;
            this.label7.Text = "(Vertical) y";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(223, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 28);
            this.label11.TabIndex = 132;
            this.label11.Text = "background color";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(7, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 19);
            this.label4.TabIndex = 131;
            this.label4.Text = "(Horizontal) x";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAutomataValMin
            // 
            this.textBoxAutomataValMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBoxAutomataValMin.ForeColor = System.Drawing.Color.Blue;
            this.textBoxAutomataValMin.Location = new System.Drawing.Point(191, 87);
            this.textBoxAutomataValMin.Name = "textBoxAutomataValMin";
            this.textBoxAutomataValMin.Size = new System.Drawing.Size(28, 26);
            this.textBoxAutomataValMin.TabIndex = 142;
            this.textBoxAutomataValMin.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 24);
            this.label3.TabIndex = 130;
            this.label3.Text = "Field size:";
            // 
            // textBoxAutomataValMax
            // 
            this.textBoxAutomataValMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBoxAutomataValMax.ForeColor = System.Drawing.Color.Blue;
            this.textBoxAutomataValMax.Location = new System.Drawing.Point(190, 116);
            this.textBoxAutomataValMax.Name = "textBoxAutomataValMax";
            this.textBoxAutomataValMax.Size = new System.Drawing.Size(28, 26);
            this.textBoxAutomataValMax.TabIndex = 144;
            this.textBoxAutomataValMax.Text = "8";
            // 
            // buttonInitBar
            // 
            this.buttonInitBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonInitBar.ForeColor = System.Drawing.Color.Blue;
            this.buttonInitBar.Location = new System.Drawing.Point(176, 221);
            this.buttonInitBar.Name = "buttonInitBar";
            this.buttonInitBar.Size = new System.Drawing.Size(115, 53);
            this.buttonInitBar.TabIndex = 136;
            this.buttonInitBar.Text = "Init Horiz Bars";
            this.buttonInitBar.UseVisualStyleBackColor = true;
            this.buttonInitBar.Click += new System.EventHandler(this.buttonInitBar_Click);
            // 
            // buttonInitRandom
            // 
            this.buttonInitRandom.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonInitRandom.ForeColor = System.Drawing.Color.Blue;
            this.buttonInitRandom.Location = new System.Drawing.Point(35, 350);
            this.buttonInitRandom.Name = "buttonInitRandom";
            this.buttonInitRandom.Size = new System.Drawing.Size(121, 49);
            this.buttonInitRandom.TabIndex = 140;
            this.buttonInitRandom.Text = "Init Random";
            this.buttonInitRandom.UseVisualStyleBackColor = true;
            this.buttonInitRandom.Click += new System.EventHandler(this.buttonInitRandom_Click);
            // 
            // tabPageDraw
            // 
            this.tabPageDraw.Controls.Add(this.panelToolsDraw);
            this.tabPageDraw.Location = new System.Drawing.Point(4, 25);
            this.tabPageDraw.Name = "tabPageDraw";
            this.tabPageDraw.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDraw.Size = new System.Drawing.Size(305, 423);
            this.tabPageDraw.TabIndex = 3;
            this.tabPageDraw.Text = "Draw";
            this.tabPageDraw.UseVisualStyleBackColor = true;
            // 
            // panelToolsDraw
            // 
            this.panelToolsDraw.Controls.Add(this.checkBoxDrawLines);
            this.panelToolsDraw.Controls.Add(this.comboPenFlavor);
            this.panelToolsDraw.Controls.Add(this.checkBoxDrawEnabled);
            this.panelToolsDraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelToolsDraw.Location = new System.Drawing.Point(3, 3);
            this.panelToolsDraw.Name = "panelToolsDraw";
            this.panelToolsDraw.Size = new System.Drawing.Size(299, 417);
            this.panelToolsDraw.TabIndex = 111;
            // 
            // checkBoxDrawLines
            // 
            this.checkBoxDrawLines.AutoSize = true;
            this.checkBoxDrawLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBoxDrawLines.Location = new System.Drawing.Point(32, 68);
            this.checkBoxDrawLines.Name = "checkBoxDrawLines";
            this.checkBoxDrawLines.Size = new System.Drawing.Size(200, 21);
            this.checkBoxDrawLines.TabIndex = 113;
            this.checkBoxDrawLines.Text = "Draw lines instead of points";
            this.checkBoxDrawLines.UseVisualStyleBackColor = true;
            this.checkBoxDrawLines.CheckedChanged += new System.EventHandler(this.checkBoxDrawLines_CheckedChanged);
            // 
            // comboPenFlavor
            // 
            this.comboPenFlavor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPenFlavor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.comboPenFlavor.FormattingEnabled = true;
            this.comboPenFlavor.Location = new System.Drawing.Point(32, 39);
            this.comboPenFlavor.Name = "comboPenFlavor";
            this.comboPenFlavor.Size = new System.Drawing.Size(254, 23);
            this.comboPenFlavor.TabIndex = 112;
            this.comboPenFlavor.SelectedIndexChanged += new System.EventHandler(this.comboPenFlavor_SelectedIndexChanged);
            // 
            // checkBoxDrawEnabled
            // 
            this.checkBoxDrawEnabled.AutoSize = true;
            this.checkBoxDrawEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBoxDrawEnabled.Location = new System.Drawing.Point(13, 13);
            this.checkBoxDrawEnabled.Name = "checkBoxDrawEnabled";
            this.checkBoxDrawEnabled.Size = new System.Drawing.Size(206, 21);
            this.checkBoxDrawEnabled.TabIndex = 111;
            this.checkBoxDrawEnabled.Text = "Draw with mouse using color";
            this.checkBoxDrawEnabled.UseVisualStyleBackColor = true;
            this.checkBoxDrawEnabled.CheckedChanged += new System.EventHandler(this.checkBoxDrawEnabled_CheckedChanged);
            // 
            // tabPageFieldTransform
            // 
            this.tabPageFieldTransform.Controls.Add(this.panelToolsTransformations);
            this.tabPageFieldTransform.Location = new System.Drawing.Point(4, 25);
            this.tabPageFieldTransform.Name = "tabPageFieldTransform";
            this.tabPageFieldTransform.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFieldTransform.Size = new System.Drawing.Size(305, 423);
            this.tabPageFieldTransform.TabIndex = 1;
            this.tabPageFieldTransform.Text = "Transform";
            this.tabPageFieldTransform.UseVisualStyleBackColor = true;
            // 
            // panelToolsTransformations
            // 
            this.panelToolsTransformations.Controls.Add(this.numericWorkerSleep);
            this.panelToolsTransformations.Controls.Add(this.labelRunStatus);
            this.panelToolsTransformations.Controls.Add(this.buttonTransStop);
            this.panelToolsTransformations.Controls.Add(this.label9);
            this.panelToolsTransformations.Controls.Add(this.textBoxUserRule);
            this.panelToolsTransformations.Controls.Add(this.comboBoxWhichGame);
            this.panelToolsTransformations.Controls.Add(this.label2);
            this.panelToolsTransformations.Controls.Add(this.label1);
            this.panelToolsTransformations.Controls.Add(this.buttonTransRun);
            this.panelToolsTransformations.Controls.Add(this.buttonTransOnce);
            this.panelToolsTransformations.Controls.Add(this.radioButtonRuleCustom);
            this.panelToolsTransformations.Controls.Add(this.radioButtonRuleCanned);
            this.panelToolsTransformations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelToolsTransformations.Location = new System.Drawing.Point(3, 3);
            this.panelToolsTransformations.Name = "panelToolsTransformations";
            this.panelToolsTransformations.Size = new System.Drawing.Size(299, 417);
            this.panelToolsTransformations.TabIndex = 19;
            // 
            // numericWorkerSleep
            // 
            this.numericWorkerSleep.DecimalPlaces = 2;
            this.numericWorkerSleep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericWorkerSleep.Location = new System.Drawing.Point(176, 368);
            this.numericWorkerSleep.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericWorkerSleep.Name = "numericWorkerSleep";
            this.numericWorkerSleep.Size = new System.Drawing.Size(74, 23);
            this.numericWorkerSleep.TabIndex = 68;
            // 
            // labelRunStatus
            // 
            this.labelRunStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labelRunStatus.Location = new System.Drawing.Point(144, 295);
            this.labelRunStatus.Name = "labelRunStatus";
            this.labelRunStatus.Size = new System.Drawing.Size(70, 61);
            this.labelRunStatus.TabIndex = 67;
            this.labelRunStatus.Text = "[run status]";
            this.labelRunStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRunStatus.Click += new System.EventHandler(this.labelRunStatus_Click);
            // 
            // buttonTransStop
            // 
            this.buttonTransStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonTransStop.ForeColor = System.Drawing.Color.Purple;
            this.buttonTransStop.Location = new System.Drawing.Point(220, 290);
            this.buttonTransStop.Name = "buttonTransStop";
            this.buttonTransStop.Size = new System.Drawing.Size(60, 66);
            this.buttonTransStop.TabIndex = 65;
            this.buttonTransStop.Text = "Stop";
            this.buttonTransStop.UseVisualStyleBackColor = true;
            this.buttonTransStop.Click += new System.EventHandler(this.buttonTransStop_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label9.Location = new System.Drawing.Point(17, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 17);
            this.label9.TabIndex = 26;
            // 
            // textBoxUserRule
            // 
            this.textBoxUserRule.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBoxUserRule.ForeColor = System.Drawing.Color.Black;
            this.textBoxUserRule.Location = new System.Drawing.Point(23, 24);
            this.textBoxUserRule.Multiline = true;
            this.textBoxUserRule.Name = "textBoxUserRule";
            this.textBoxUserRule.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxUserRule.Size = new System.Drawing.Size(269, 113);
            this.textBoxUserRule.TabIndex = 32;
            this.textBoxUserRule.Text = "max(   \r\n  (1,2) \r\n  (0,0) \r\n  max( (-1,-1) (-1,0) )\r\n  mid( (1,1) (2,2)  ) \r\n)";
            // 
            // comboBoxWhichGame
            // 
            this.comboBoxWhichGame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWhichGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.comboBoxWhichGame.ForeColor = System.Drawing.Color.Purple;
            this.comboBoxWhichGame.FormattingEnabled = true;
            this.comboBoxWhichGame.Items.AddRange(new object[] {
            "Conway",
            "NEC Min",
            "NEC Max",
            "NEC Median",
            "Swap 0s and 2s"});
            this.comboBoxWhichGame.Location = new System.Drawing.Point(21, 163);
            this.comboBoxWhichGame.Name = "comboBoxWhichGame";
            this.comboBoxWhichGame.Size = new System.Drawing.Size(223, 28);
            this.comboBoxWhichGame.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(250, 370);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 17);
            this.label2.TabIndex = 22;
            this.label2.Text = "sec";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(16, 370);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 23);
            this.label1.TabIndex = 61;
            this.label1.Text = "Wait between iterations:";
            // 
            // buttonTransRun
            // 
            this.buttonTransRun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonTransRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.buttonTransRun.ForeColor = System.Drawing.Color.Purple;
            this.buttonTransRun.Location = new System.Drawing.Point(17, 291);
            this.buttonTransRun.Name = "buttonTransRun";
            this.buttonTransRun.Size = new System.Drawing.Size(121, 65);
            this.buttonTransRun.TabIndex = 52;
            this.buttonTransRun.Text = "Run Until Stopped";
            this.buttonTransRun.UseVisualStyleBackColor = false;
            this.buttonTransRun.Click += new System.EventHandler(this.buttonTransRun_Click);
            // 
            // buttonTransOnce
            // 
            this.buttonTransOnce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.buttonTransOnce.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.buttonTransOnce.ForeColor = System.Drawing.Color.Purple;
            this.buttonTransOnce.Location = new System.Drawing.Point(60, 217);
            this.buttonTransOnce.Name = "buttonTransOnce";
            this.buttonTransOnce.Size = new System.Drawing.Size(185, 40);
            this.buttonTransOnce.TabIndex = 51;
            this.buttonTransOnce.Text = "Transform Once";
            this.buttonTransOnce.UseVisualStyleBackColor = false;
            this.buttonTransOnce.Click += new System.EventHandler(this.buttonTransform_Click);
            // 
            // radioButtonRuleCustom
            // 
            this.radioButtonRuleCustom.AutoSize = true;
            this.radioButtonRuleCustom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radioButtonRuleCustom.ForeColor = System.Drawing.Color.Black;
            this.radioButtonRuleCustom.Location = new System.Drawing.Point(6, 4);
            this.radioButtonRuleCustom.Name = "radioButtonRuleCustom";
            this.radioButtonRuleCustom.Size = new System.Drawing.Size(199, 21);
            this.radioButtonRuleCustom.TabIndex = 31;
            this.radioButtonRuleCustom.TabStop = true;
            this.radioButtonRuleCustom.Text = "Use custom transformation:";
            this.radioButtonRuleCustom.UseVisualStyleBackColor = true;
            // 
            // radioButtonRuleCanned
            // 
            this.radioButtonRuleCanned.AutoSize = true;
            this.radioButtonRuleCanned.Checked = true;
            this.radioButtonRuleCanned.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radioButtonRuleCanned.ForeColor = System.Drawing.Color.Black;
            this.radioButtonRuleCanned.Location = new System.Drawing.Point(4, 143);
            this.radioButtonRuleCanned.Name = "radioButtonRuleCanned";
            this.radioButtonRuleCanned.Size = new System.Drawing.Size(227, 21);
            this.radioButtonRuleCanned.TabIndex = 33;
            this.radioButtonRuleCanned.TabStop = true;
            this.radioButtonRuleCanned.Text = "Use pre-defined transformation:";
            this.radioButtonRuleCanned.UseVisualStyleBackColor = true;
            // 
            // tabPageFieldStudy
            // 
            this.tabPageFieldStudy.Controls.Add(this.panelToolsStudy);
            this.tabPageFieldStudy.Location = new System.Drawing.Point(4, 25);
            this.tabPageFieldStudy.Name = "tabPageFieldStudy";
            this.tabPageFieldStudy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFieldStudy.Size = new System.Drawing.Size(305, 423);
            this.tabPageFieldStudy.TabIndex = 2;
            this.tabPageFieldStudy.Text = "Study";
            this.tabPageFieldStudy.UseVisualStyleBackColor = true;
            // 
            // panelToolsStudy
            // 
            this.panelToolsStudy.Controls.Add(this.linkLabelIsAllZeros);
            this.panelToolsStudy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelToolsStudy.Location = new System.Drawing.Point(3, 3);
            this.panelToolsStudy.Name = "panelToolsStudy";
            this.panelToolsStudy.Size = new System.Drawing.Size(299, 417);
            this.panelToolsStudy.TabIndex = 66;
            // 
            // linkLabelIsAllZeros
            // 
            this.linkLabelIsAllZeros.AutoSize = true;
            this.linkLabelIsAllZeros.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.linkLabelIsAllZeros.Location = new System.Drawing.Point(17, 21);
            this.linkLabelIsAllZeros.Name = "linkLabelIsAllZeros";
            this.linkLabelIsAllZeros.Size = new System.Drawing.Size(76, 20);
            this.linkLabelIsAllZeros.TabIndex = 66;
            this.linkLabelIsAllZeros.TabStop = true;
            this.linkLabelIsAllZeros.Text = "Is All 0\'s?";
            this.linkLabelIsAllZeros.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelIsAllZeros_LinkClicked);
            // 
            // FormCAMAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 525);
            this.Controls.Add(this.panelFieldHolder);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.labelFieldHeading);
            this.Controls.Add(this.tabControlUserAction);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "FormCAMAIN";
            this.Text = "[autoset at runtime]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCAMAIN_FormClosing);
            this.Load += new System.EventHandler(this.FormCAMAIN_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControlUserAction.ResumeLayout(false);
            this.tabPageFieldInit.ResumeLayout(false);
            this.panelToolsInit.ResumeLayout(false);
            this.panelToolsInit.PerformLayout();
            this.tabPageDraw.ResumeLayout(false);
            this.panelToolsDraw.ResumeLayout(false);
            this.panelToolsDraw.PerformLayout();
            this.tabPageFieldTransform.ResumeLayout(false);
            this.panelToolsTransformations.ResumeLayout(false);
            this.panelToolsTransformations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericWorkerSleep)).EndInit();
            this.tabPageFieldStudy.ResumeLayout(false);
            this.panelToolsStudy.ResumeLayout(false);
            this.panelToolsStudy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }

}
