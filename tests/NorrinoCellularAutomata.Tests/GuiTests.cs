using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norrino.CellularAutomata.Common;
using Norrino.CellularAutomata.GUI;
using Norrino.CellularAutomata.Model;
using CAOptimization = Norrino.CellularAutomata.Common.CAOptimization;
using OpenTK.Graphics.OpenGL;
using Xunit;

namespace Norrino.CellularAutomata.Tests
{
    /// <summary>
    /// Drives FormCAMAIN as Program starts it, through its own event handlers, under Xvfb.
    /// </summary>
    public class GuiTests : IDisposable
    {
        private FormCAMAIN form;

        public GuiTests()
        {
            // CASettings as a new process has them
            CASettings.drawEnabled = CASettings.drawLines = false;
            CASettings.valMin = CASettings.valMax = CASettings.fieldSizeX = CASettings.fieldSizeY = 0;
            form = new FormCAMAIN();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name, object owner = null)
        {
            owner = owner ?? form;
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        private void Click(string handler, object owner = null)
        {
            owner = owner ?? form;
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, null });
            Application.DoEvents();
        }

        private void Init(string handler, int sizeX, int sizeY, int min, int max)
        {
            Get<TextBox>("textboxFieldSizeX").Text = sizeX.ToString();
            Get<TextBox>("textboxFieldSizeY").Text = sizeY.ToString();
            Get<TextBox>("textBoxAutomataValMin").Text = min.ToString();
            Get<TextBox>("textBoxAutomataValMax").Text = max.ToString();
            Click(handler);
        }

        /// <summary>Runs action and closes each modal dialog it opens, as a user closing its window or pressing the button named press; returns their titles.</summary>
        private List<string> ClosingDialogs(Action action, string press = null)
        {
            List<string> titles = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    titles.Add(f.Text);
                    Button button = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == press);
                    if (button != null) button.PerformClick();
                    else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return titles;
        }

        private void Pump(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>The centre of a field cell in glField's pixels.</summary>
        private Point Centre(int cellX, int cellY)
        {
            OpenTK.GLControl gl = form.formField.glField;
            return new Point((2 * cellX + 1) * gl.Width / (2 * form.field.sizeX), (2 * cellY + 1) * gl.Height / (2 * form.field.sizeY));
        }

        /// <summary>The colour shown at the centre of a field cell.</summary>
        private Color Shown(int cellX, int cellY)
        {
            OpenTK.GLControl gl = form.formField.glField;
            Point p = Centre(cellX, cellY);
            gl.MakeCurrent();
            int[] pixel = new int[1];
            GL.ReadBuffer(ReadBufferMode.Back);
            GL.ReadPixels(p.X, gl.Height - 1 - p.Y, 1, 1, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, pixel);
            return Color.FromArgb(255, Color.FromArgb(pixel[0]));
        }

        private Color ColorOf(int value)
        {
            return Color.FromArgb(255, CASettings.colors[value]);
        }

        private void Mouse(string what, int cellX, int cellY)
        {
            Point p = Centre(cellX, cellY);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
            typeof(Control).GetMethod("On" + what, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.formField.glField, new object[] { e });
        }

        [Fact]
        public void StartsIdleWithSizeBoxesFilled()
        {
            Assert.Equal(form.formField.panelField.ClientSize.Width.ToString(), Get<TextBox>("textboxFieldSizeX").Text);
            Assert.Equal(form.formField.panelField.ClientSize.Height.ToString(), Get<TextBox>("textboxFieldSizeY").Text);
            Assert.Equal(CARuleStatic.GetAllGameTypes().Cast<object>(), Get<ComboBox>("comboBoxWhichGame").Items.Cast<object>());
            Assert.Equal("idle", Get<Label>("labelRunStatus").Text);
            Assert.False(Get<Panel>("panelToolsTransformations").Enabled);
            // Init Empty before any other Init builds a 0 x 0 field from CASettings' defaults.
            Click("buttonInitEmpty_Click");
            Assert.Equal(0, form.field.cells.Length);
            Assert.True(Get<Panel>("panelToolsTransformations").Enabled);
        }

        [Fact]
        public void InitButtonsShowTheirFieldInColour()
        {
            Init("buttonInitBar_Click", 30, 18, 0, 8);
            Assert.Equal(new[] { ColorOf(0), ColorOf(8) }, new[] { Shown(15, 0), Shown(15, 17) });
            Click("buttonVertStripes_Click");
            Assert.Equal(new[] { ColorOf(0), ColorOf(8) }, new[] { Shown(0, 9), Shown(29, 9) });
            Click("buttonInitCircle_Click");
            Assert.Equal(new[] { ColorOf(8), ColorOf(0) }, new[] { Shown(15, 9), Shown(0, 0) });
            Click("buttonInitDiamond_Click");
            Assert.Equal(new[] { ColorOf(8), ColorOf(0) }, new[] { Shown(15, 9), Shown(0, 0) });
            Click("buttonInitRandom_Click");
            Assert.True(Get<Panel>("panelToolsTransformations").Enabled);
            Click("buttonInitEmpty_Click");
            Assert.Equal(ColorOf(0), Shown(7, 7));
        }

        [Fact]
        public void MouseDrawsPointsAndLines()
        {
            Init("buttonInitBar_Click", 20, 10, 0, 3);
            Click("buttonInitEmpty_Click");
            form.checkBoxDrawEnabled.Checked = true;
            Get<ComboBox>("comboPenFlavor").SelectedIndex = 2;

            Mouse("MouseDown", 2, 2);
            Mouse("MouseMove", 8, 2);
            Mouse("MouseUp", 8, 2);
            Assert.Equal(new[] { 2, 0, 2 }, new[] { form.field.cells[2, 2], form.field.cells[5, 2], form.field.cells[8, 2] });

            form.checkBoxDrawLines.Checked = true;
            Mouse("MouseDown", 2, 5);
            Mouse("MouseMove", 8, 8);
            Mouse("MouseUp", 8, 8);
            Assert.Equal(new[] { 2, 2, 2, 2 }, new[] { form.field.cells[2, 5], form.field.cells[4, 6], form.field.cells[6, 7], form.field.cells[8, 8] });
            Assert.Equal(ColorOf(2), Shown(4, 6));
        }

        [Fact]
        public void TransformOnceRunsTheChosenGameOrRule()
        {
            Init("buttonVertStripes_Click", 8, 4, 0, 2);
            Get<ComboBox>("comboBoxWhichGame").SelectedItem = CAGameType.SWAP_ZEROS_AND_TWOS;
            Click("buttonTransform_Click");
            Assert.Equal("22211100", string.Concat(Enumerable.Range(0, 8).Select(x => form.field.cells[x, 0])));

            CAField expected = new CAField(8, 4, 0, 2);
            expected.cells = (int[,])form.field.cells.Clone();
            expected.DoTransform(new Parser.CAExpressionParser().parse(Get<TextBox>("textBoxUserRule").Text), CASettings.Optimization);
            Get<RadioButton>("radioButtonRuleCustom").Checked = true;
            Click("buttonTransform_Click");
            Assert.Equal(expected.cells, form.field.cells);
            Assert.Equal(2, form.field.stepCount);

            Get<TextBox>("textBoxUserRule").Text = "max( (0,0)";
            Assert.Equal(new[] { "ERROR" }, ClosingDialogs(() => Click("buttonTransform_Click")));
            Assert.Equal(2, form.field.stepCount);
        }

        [Fact]
        public void RunUntilStoppedAnimatesAndStopsTwice()
        {
            Init("buttonInitRandom_Click", 64, 64, 0, 1);
            Get<NumericUpDown>("numericWorkerSleep").Value = 0.01m;
            for (int i = 0; i < 2; i++)
            {
                int before = form.field.stepCount;
                Click("buttonTransRun_Click");
                Pump(0.5);
                Assert.Equal("running", Get<Label>("labelRunStatus").Text);
                Click("buttonTransStop_Click");
                Pump(0.1);
                Assert.True(form.field.stepCount > before + 1);
                Assert.Equal("Step " + form.field.stepCount, form.labelFieldHeading.Text);
                Assert.False(form.runner.workerRunning);
                Assert.Equal("idle", Get<Label>("labelRunStatus").Text);
                Assert.True(Get<Button>("buttonTransOnce").Enabled);
            }
        }

        [Fact]
        public void TracingWindowShowsTickedCategoriesAndPerfStats()
        {
            Click("menuDebugWindow_Click");
            FormDebug debug = form.formDebug;
            CheckedListBox categories = Get<CheckedListBox>("checkedListBoxCategories", debug);
            categories.SetItemChecked(categories.Items.IndexOf(Debug.CADebugger.DebugMessageSource.Default), true);
            categories.SetItemChecked(categories.Items.IndexOf(Debug.CADebugger.DebugMessageSource.Perf), true);

            Click("linkSendTestMessage_LinkClicked", debug);
            Assert.Contains("[Default] test message to Default category", debug.textDebug.Text);
            Assert.DoesNotContain("Painting category", debug.textDebug.Text);

            form.perf.UpdateTracker("calc", 0.25);
            Click("linkPerfStatsRead_LinkClicked", debug);
            Assert.Contains("calc: 0.250000 in 1 measurements", debug.textDebug.Text);
            Click("linkPerfStatsClear_LinkClicked", debug);
            Click("linkPerfStatsRead_LinkClicked", debug);
            Assert.Contains("calc: NaN in 0 measurements", debug.textDebug.Text);

            Click("menuDebugWindow_Click");
            Assert.Null(form.formDebug);
            Assert.False(form.menuDebugWindow.Checked);
        }

        [Fact]
        public void RunAndStopGoOnWithTheTracingWindowFull()
        {
            Init("buttonInitRandom_Click", 64, 64, 0, 1);
            Get<NumericUpDown>("numericWorkerSleep").Value = 0.01m;
            Click("menuDebugWindow_Click");
            FormDebug debug = form.formDebug;
            // On screen, where its box is painted
            debug.Location = new Point(0, 0);
            CheckedListBox categories = Get<CheckedListBox>("checkedListBoxCategories", debug);
            categories.SetItemChecked(categories.Items.IndexOf(Debug.CADebugger.DebugMessageSource.Default), true);
            for (int i = 0; i < 30; i++) Click("linkSendTestMessage_LinkClicked", debug);

            // A hang holds this thread in X for good, so the watchdog ends the test process.
            bool done = false;
            new Thread(() =>
            {
                Thread.Sleep(30000);
                if (done) return;
                Console.Error.WriteLine("Run / Stop hung with the tracing window full");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }) { IsBackground = true }.Start();
            string shown = null;
            try
            {
                for (int i = 0; i < 9; i++)
                {
                    if (i == 8)
                    {
                        Click("menuDebugWindow_Click");
                        shown = debug.textDebug.Text;
                    }
                    int before = form.field.stepCount;
                    Click("buttonTransRun_Click");
                    Pump(0.3);
                    Click("buttonTransStop_Click");
                    Pump(0.1);
                    Assert.True(form.field.stepCount > before);
                    if (i == 0) Assert.Contains("[no category] ", debug.textDebug.Text);
                }
            }
            finally { done = true; }
            // The closed window takes no more lines.
            Assert.Equal(shown, debug.textDebug.Text);
        }

        [Fact]
        public void SettingsApplyOnOKOnly()
        {
            bool saved = CASettings.UseNeighborOpt;
            try
            {
                CASettings.UseNeighborOpt = false;
                FormSettings settings = new FormSettings();
                settings.Show();
                Get<CheckBox>("checkBoxNeighborOpt", settings).Checked = true;
                settings.Close();
                Assert.Equal(CAOptimization.None, CASettings.Optimization);

                settings = new FormSettings();
                settings.Show();
                Get<CheckBox>("checkBoxNeighborOpt", settings).Checked = true;
                Get<Button>("buttonOK", settings).PerformClick();
                Assert.Equal(CAOptimization.Life, CASettings.Optimization);
                settings.Close();
            }
            finally
            {
                CASettings.UseNeighborOpt = saved;
            }
        }

        [Fact]
        public void ChunkWindowOpensAndClosesWithTheMenu()
        {
            Init("buttonInitBar_Click", 40, 40, 0, 3);
            Click("menuDebugFieldChunks_Click");
            Click("buttonInitCircle_Click");
            Assert.Same(form.field.fieldCM, form.formDebugChunks.fieldCM);
            form.formDebugChunks.Close();
            Assert.Null(form.formDebugChunks);
        }

        [Fact]
        public void BadEntryLeavesTheLastGoodSettingsForInitEmpty()
        {
            Init("buttonInitBar_Click", 12, 8, 0, 3);
            Get<TextBox>("textBoxAutomataValMax").Text = "";
            Assert.NotEmpty(ClosingDialogs(() => Click("buttonInitRandom_Click")));
            Click("buttonInitEmpty_Click");
            Assert.Equal(new[] { 12, 8, 0, 3 }, new[] { form.field.sizeX, form.field.sizeY, form.field.valMin, form.field.valMax });
        }

        [Fact]
        public void PenDrawsTheValuePicked()
        {
            Init("buttonInitBar_Click", 10, 10, 2, 5);
            form.checkBoxDrawEnabled.Checked = true;
            Get<ComboBox>("comboPenFlavor").SelectedIndex = 1;
            Mouse("MouseDown", 4, 0);
            Assert.Equal(3, form.field.cells[4, 0]);
        }

        [Fact]
        public void CancelledCloseDuringRunLeavesTheWindowIdle()
        {
            Init("buttonInitRandom_Click", 32, 32, 0, 1);
            Get<NumericUpDown>("numericWorkerSleep").Value = 0.01m;
            Click("buttonTransRun_Click");
            Pump(0.2);
            Assert.Equal(new[] { "Conform Exit" }, ClosingDialogs(() => form.Close()));
            Assert.False(form.runner.workerRunning);
            Assert.Equal("idle", Get<Label>("labelRunStatus").Text);
            Assert.True(Get<Button>("buttonTransOnce").Enabled && Get<Panel>("panelToolsInit").Enabled);
        }

        [Fact]
        public void ExitAsksAndCancelKeepsTheField()
        {
            Init("buttonInitBar_Click", 10, 10, 0, 8);
            Click("menuDebugWindow_Click");
            Assert.Equal(new[] { "Conform Exit" }, ClosingDialogs(() => Click("menuExit_Click")));
            Assert.True(form.Visible && form.formDebug.Visible);
            Assert.False(form.formField.IsDisposed);
            Click("menuRefreshField_Click");
            Assert.Equal(ColorOf(8), Shown(5, 9));
        }

        [Fact]
        public void ExitWithOKTakesTheTracingWindowsListenerOut()
        {
            Click("menuDebugWindow_Click");
            object listener = Get<object>("traceListener", form.formDebug);
            Assert.Equal(new[] { "Conform Exit" }, ClosingDialogs(() => Click("menuExit_Click"), "OK"));
            Assert.False(form.Visible);
            Assert.DoesNotContain(listener, System.Diagnostics.Trace.Listeners.Cast<object>());
        }

        [Fact]
        public void RefreshesRedrawTheField()
        {
            Init("buttonInitBar_Click", 10, 10, 0, 8);
            Click("menuRefreshField_Click");
            Assert.Equal(ColorOf(8), Shown(5, 9));
            FormField old = form.formField;
            Click("menuFixDisplay_Click");
            Pump(0.2);
            Assert.NotSame(old, form.formField);
            Assert.Equal(ColorOf(0), Shown(5, 0));
        }
    }
}
