using FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
  partial class SelectDivision
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Designer Generated Code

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
      this.divisionControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp.DivisionControl();
      this.SuspendLayout();
      // 
      // divisionControl1
      // 
      this.divisionControl1.BindingView = null;
      this.divisionControl1.ChoiceNumber = 0;
      this.divisionControl1.colIndexOfChoiceNumber = 1;
      this.divisionControl1.DialogResultView = FENROVAN.WinLabs.Presenters.Views.DialogResultView.None;
      this.divisionControl1.EventId = 0;
      this.divisionControl1.DivisionType = null;
      this.divisionControl1.EventId = 0;
      this.divisionControl1.IsDirty = false;
      this.divisionControl1.IsEnabled = false;
      this.divisionControl1.ItemSaved = null;
      this.divisionControl1.ItemSelected = null;
      this.divisionControl1.Location = new System.Drawing.Point(12, 12);
      this.divisionControl1.Name = "divisionControl1";
      this.divisionControl1.Presenter = null;
      this.divisionControl1.Size = new System.Drawing.Size(752, 491);
      this.divisionControl1.TabIndex = 0;
      this.divisionControl1.Title = "";
      // 
      // SelectDivision
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(788, 507);
      this.Controls.Add(this.divisionControl1);
      this.Name = "SelectDivision";
      this.Text = "Select Division";
      this.Title = "Select Division";
      this.Load += new System.EventHandler(this.SelectDivision_Load);
      this.ResumeLayout(false);

    }

    #endregion
    private DivisionControl divisionControl1;

    #endregion
  }
}
