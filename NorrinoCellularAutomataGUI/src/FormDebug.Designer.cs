namespace Norrino.CellularAutomata.GUI
{
  partial class FormDebug
  {
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.LinkLabel linkDebugClear;
    public System.Windows.Forms.TextBox textDebug;
    private System.Windows.Forms.LinkLabel linkPerfStatsClear;
    private System.Windows.Forms.LinkLabel linkPerfStatsRead;
    private System.Windows.Forms.CheckedListBox checkedListBoxCategories;
    private System.Windows.Forms.LinkLabel linkSendTestMessage;

    private void InitializeComponent()
    {
      this.linkDebugClear = new System.Windows.Forms.LinkLabel();
      this.textDebug = new System.Windows.Forms.TextBox();
      this.linkPerfStatsClear = new System.Windows.Forms.LinkLabel();
      this.linkPerfStatsRead = new System.Windows.Forms.LinkLabel();
      this.checkedListBoxCategories = new System.Windows.Forms.CheckedListBox();
      this.linkSendTestMessage = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // linkDebugClear
      // 
      this.linkDebugClear.AutoSize = true;
      this.linkDebugClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.linkDebugClear.Location = new System.Drawing.Point(167, 53);
      this.linkDebugClear.Name = "linkDebugClear";
      this.linkDebugClear.Size = new System.Drawing.Size(155, 24);
      this.linkDebugClear.TabIndex = 106;
      this.linkDebugClear.TabStop = true;
      this.linkDebugClear.Text = "Clear this display:";
      this.linkDebugClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDebugClear_LinkClicked);
      // 
      // textDebug
      // 
      this.textDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textDebug.BackColor = System.Drawing.Color.Sienna;
      this.textDebug.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textDebug.ForeColor = System.Drawing.Color.White;
      this.textDebug.Location = new System.Drawing.Point(0, 80);
      this.textDebug.Multiline = true;
      this.textDebug.Name = "textDebug";
      this.textDebug.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textDebug.Size = new System.Drawing.Size(405, 240);
      this.textDebug.TabIndex = 104;
      // 
      // linkPerfStatsClear
      // 
      this.linkPerfStatsClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.linkPerfStatsClear.AutoSize = true;
      this.linkPerfStatsClear.Location = new System.Drawing.Point(322, 17);
      this.linkPerfStatsClear.Name = "linkPerfStatsClear";
      this.linkPerfStatsClear.Size = new System.Drawing.Size(77, 13);
      this.linkPerfStatsClear.TabIndex = 107;
      this.linkPerfStatsClear.TabStop = true;
      this.linkPerfStatsClear.Text = "Clear perf stats";
      this.linkPerfStatsClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPerfStatsClear_LinkClicked);
      // 
      // linkPerfStatsRead
      // 
      this.linkPerfStatsRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.linkPerfStatsRead.AutoSize = true;
      this.linkPerfStatsRead.Location = new System.Drawing.Point(279, 4);
      this.linkPerfStatsRead.Name = "linkPerfStatsRead";
      this.linkPerfStatsRead.Size = new System.Drawing.Size(120, 13);
      this.linkPerfStatsRead.TabIndex = 108;
      this.linkPerfStatsRead.TabStop = true;
      this.linkPerfStatsRead.Text = "Read performance stats";
      this.linkPerfStatsRead.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPerfStatsRead_LinkClicked);
      // 
      // checkedListBoxCategories
      // 
      this.checkedListBoxCategories.CheckOnClick = true;
      this.checkedListBoxCategories.FormattingEnabled = true;
      this.checkedListBoxCategories.Location = new System.Drawing.Point(0, 1);
      this.checkedListBoxCategories.Name = "checkedListBoxCategories";
      this.checkedListBoxCategories.Size = new System.Drawing.Size(161, 79);
      this.checkedListBoxCategories.TabIndex = 110;
      // 
      // linkSendTestMessage
      // 
      this.linkSendTestMessage.Location = new System.Drawing.Point(162, 3);
      this.linkSendTestMessage.Name = "linkSendTestMessage";
      this.linkSendTestMessage.Size = new System.Drawing.Size(57, 35);
      this.linkSendTestMessage.TabIndex = 111;
      this.linkSendTestMessage.TabStop = true;
      this.linkSendTestMessage.Text = "Send test message";
      this.linkSendTestMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSendTestMessage_LinkClicked);
      // 
      // FormDebug
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(404, 320);
      this.Controls.Add(this.linkSendTestMessage);
      this.Controls.Add(this.checkedListBoxCategories);
      this.Controls.Add(this.linkPerfStatsClear);
      this.Controls.Add(this.linkPerfStatsRead);
      this.Controls.Add(this.linkDebugClear);
      this.Controls.Add(this.textDebug);
      this.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormDebug";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "CA Debug Window";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDebug_FormClosed);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
