namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
  partial class StartNewSeason
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.BindingSource ViewModelBindingSource;
    private FENROVAN.WinLABS.WinForms.UserControls.Tools.StartNewSeasons.StartNewSeasonActionPanel panelAction;
    private FENROVAN.WinLABS.WinForms.UserControls.Tools.StartNewSeasons.StartNewSeasonProcessPanel ProcessPanel;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.panelAction = new FENROVAN.WinLABS.WinForms.UserControls.Tools.StartNewSeasons.StartNewSeasonActionPanel();
      this.ProcessPanel = new FENROVAN.WinLABS.WinForms.UserControls.Tools.StartNewSeasons.StartNewSeasonProcessPanel();
      ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // ViewModelBindingSource
      // 
      this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons.StartNewSeasonViewModel);
      // 
      // panelAction
      // 
      this.panelAction.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelAction.IsAutoSave = false;
      this.panelAction.IsReadOnly = false;
      this.panelAction.Location = new System.Drawing.Point(9, 9);
      this.panelAction.Name = "panelAction";
      this.panelAction.Size = new System.Drawing.Size(407, 329);
      this.panelAction.StartProcess = null;
      this.panelAction.TabIndex = 0;
      this.panelAction.TabStop = false;
      this.panelAction.Title = "";
      // 
      // ProcessPanel
      // 
      this.ProcessPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ProcessPanel.IsAutoSave = false;
      this.ProcessPanel.IsReadOnly = false;
      this.ProcessPanel.Location = new System.Drawing.Point(9, 9);
      this.ProcessPanel.Name = "ProcessPanel";
      this.ProcessPanel.Size = new System.Drawing.Size(407, 329);
      this.ProcessPanel.TabIndex = 2;
      this.ProcessPanel.Title = "";
      // 
      // StartNewSeason
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(425, 347);
      this.Controls.Add(this.panelAction);
      this.Controls.Add(this.ProcessPanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MinimumSize = new System.Drawing.Size(413, 380);
      this.Name = "StartNewSeason";
      this.Padding = new System.Windows.Forms.Padding(9);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Start New Season";
      this.Title = "Start New Season";
      this.Activated += new System.EventHandler(this.StartNewSeason_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartNewSeason_FormClosing);
      this.Shown += new System.EventHandler(this.StartNewSeason_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
