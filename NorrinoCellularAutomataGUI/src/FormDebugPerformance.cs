/*
 * Debug window that shows the statistics of a CAPerformanceTracker handed in by its owner. "Read
 * stats" appends the tracker's formatted report to the multiline text box. "Clear Stats" zeroes
 * every tracker and logs a note. Output only accumulates, because nothing here empties the text
 * box.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;

namespace Norrino.CellularAutomata.GUI {
    public class FormDebugPerformance : Form {

        private CAPerformanceTracker tracker;
        private System.Windows.Forms.TextBox textOutput;
    private System.Windows.Forms.LinkLabel linkReadStats;
    private System.Windows.Forms.LinkLabel linkClearStats;
    private System.ComponentModel.IContainer components = null;

        // --- lifecycle

        public FormDebugPerformance(CAPerformanceTracker tracker) {
            this.InitializeComponent();
            this.tracker = tracker;
        }

        // --- actions

        private void linkReadStats_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            string stats = tracker.GetAllStats();
            this.Print(stats);
        }

    private void linkClearStats_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      tracker.ClearAllStats();
      PrintLn("Stats cleared.");
    }
    
    private void PrintLn(string s) {
      this.textOutput.AppendText(s);
      this.textOutput.AppendText("\r\n");
    }
    
    private void Print(string s) {
      // Print and PrintLn both append the text and then a CRLF, so the report, which already ends
      // in a line break, is followed by a blank line.
      this.textOutput.AppendText(s);
      this.textOutput.AppendText("\r\n");
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.textOutput = new System.Windows.Forms.TextBox();
      this.linkReadStats = new System.Windows.Forms.LinkLabel();
      this.linkClearStats = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // textOutput
      // 
      this.textOutput.Location = new System.Drawing.Point(13, 24);
      this.textOutput.Multiline = true;
      this.textOutput.Name = "textOutput";
      this.textOutput.Size = new System.Drawing.Size(265, 174);
      this.textOutput.TabIndex = 0;
      // 
      // linkReadStats
      // 
      this.linkReadStats.AutoSize = true;
      this.linkReadStats.Location = new System.Drawing.Point(12, 8);
      this.linkReadStats.Name = "linkReadStats";
      this.linkReadStats.Size = new System.Drawing.Size(58, 13);
      this.linkReadStats.TabIndex = 1;
      this.linkReadStats.TabStop = true;
      this.linkReadStats.Text = "Read stats";
      this.linkReadStats.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReadStats_LinkClicked);
      // 
      // linkClearStats
      // 
      this.linkClearStats.AutoSize = true;
      this.linkClearStats.Location = new System.Drawing.Point(220, 8);
      this.linkClearStats.Name = "linkClearStats";
      this.linkClearStats.Size = new System.Drawing.Size(58, 13);
      this.linkClearStats.TabIndex = 1;
      this.linkClearStats.TabStop = true;
      this.linkClearStats.Text = "Clear Stats";
      this.linkClearStats.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClearStats_LinkClicked);
      // 
      // FormDebugPerformance
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(290, 210);
      this.Controls.Add(this.linkClearStats);
      this.Controls.Add(this.linkReadStats);
      this.Controls.Add(this.textOutput);
      this.Name = "FormPerformance";
      this.Text = "CAPerformance";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
