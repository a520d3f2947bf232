namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    partial class DuplicatePersonReconciliation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBoxFirst = new System.Windows.Forms.GroupBox();
            this.duplicatePersonControl1 = new FENROVAN.WinLABS.WinForms.UserControls.DuplicatePersonControl();
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BtnSearchFirstBowler = new System.Windows.Forms.Button();
            this.buttonPrintFirst = new System.Windows.Forms.Button();
            this.buttonKeepFirst = new System.Windows.Forms.Button();
            this.groupBoxSecond = new System.Windows.Forms.GroupBox();
            this.duplicatePersonControl2 = new FENROVAN.WinLABS.WinForms.UserControls.DuplicatePersonControl();
            this.BtnSearchSecondBowler = new System.Windows.Forms.Button();
            this.buttonPrintSecond = new System.Windows.Forms.Button();
            this.buttonKeepSecond = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonIgnore = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.PairsGroupBox = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BothProfileButton = new System.Windows.Forms.Button();
            this.groupBoxFirst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            this.groupBoxSecond.SuspendLayout();
            this.PairsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFirst
            // 
            this.groupBoxFirst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxFirst.Controls.Add(this.duplicatePersonControl1);
            this.groupBoxFirst.Controls.Add(this.BtnSearchFirstBowler);
            this.groupBoxFirst.Controls.Add(this.buttonPrintFirst);
            this.groupBoxFirst.Controls.Add(this.buttonKeepFirst);
            this.groupBoxFirst.Location = new System.Drawing.Point(12, 12);
            this.groupBoxFirst.Name = "groupBoxFirst";
            this.groupBoxFirst.Size = new System.Drawing.Size(483, 427);
            this.groupBoxFirst.TabIndex = 0;
            this.groupBoxFirst.TabStop = false;
            this.groupBoxFirst.Text = "First Person";
            // 
            // duplicatePersonControl1
            // 
            this.duplicatePersonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.duplicatePersonControl1.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.ViewModelBindingSource, "FirstPerson", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.duplicatePersonControl1.DataSource = null;
            this.duplicatePersonControl1.IsAutoSave = false;
            this.duplicatePersonControl1.IsReadOnly = false;
            this.duplicatePersonControl1.Location = new System.Drawing.Point(6, 55);
            this.duplicatePersonControl1.Name = "duplicatePersonControl1";
            this.duplicatePersonControl1.Size = new System.Drawing.Size(471, 330);
            this.duplicatePersonControl1.TabIndex = 2;
            this.duplicatePersonControl1.Title = "";
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.DuplicatePersonReconciliationViewModel);
            // 
            // BtnSearchFirstBowler
            // 
            this.BtnSearchFirstBowler.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.BtnSearchFirstBowler.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSearchFirstBowler.Location = new System.Drawing.Point(6, 19);
            this.BtnSearchFirstBowler.Name = "BtnSearchFirstBowler";
            this.BtnSearchFirstBowler.Size = new System.Drawing.Size(144, 30);
            this.BtnSearchFirstBowler.TabIndex = 8;
            this.BtnSearchFirstBowler.Text = "Search Bowler";
            this.toolTip1.SetToolTip(this.BtnSearchFirstBowler, "Print Profile");
            this.BtnSearchFirstBowler.UseVisualStyleBackColor = true;
            this.BtnSearchFirstBowler.Click += new System.EventHandler(this.BtnSearchFirstBowler_Click);
            // 
            // buttonPrintFirst
            // 
            this.buttonPrintFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrintFirst.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ButtonPrint16;
            this.buttonPrintFirst.Location = new System.Drawing.Point(6, 391);
            this.buttonPrintFirst.Name = "buttonPrintFirst";
            this.buttonPrintFirst.Size = new System.Drawing.Size(32, 30);
            this.buttonPrintFirst.TabIndex = 0;
            this.toolTip1.SetToolTip(this.buttonPrintFirst, "Print Profile");
            this.buttonPrintFirst.UseVisualStyleBackColor = true;
            this.buttonPrintFirst.Click += new System.EventHandler(this.buttonPrintFirst_Click);
            // 
            // buttonKeepFirst
            // 
            this.buttonKeepFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonKeepFirst.Location = new System.Drawing.Point(360, 395);
            this.buttonKeepFirst.Name = "buttonKeepFirst";
            this.buttonKeepFirst.Size = new System.Drawing.Size(117, 23);
            this.buttonKeepFirst.TabIndex = 1;
            this.buttonKeepFirst.Text = "Keep First Person";
            this.buttonKeepFirst.UseVisualStyleBackColor = true;
            this.buttonKeepFirst.Click += new System.EventHandler(this.buttonKeepFirst_Click);
            // 
            // groupBoxSecond
            // 
            this.groupBoxSecond.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxSecond.Controls.Add(this.duplicatePersonControl2);
            this.groupBoxSecond.Controls.Add(this.BtnSearchSecondBowler);
            this.groupBoxSecond.Controls.Add(this.buttonPrintSecond);
            this.groupBoxSecond.Controls.Add(this.buttonKeepSecond);
            this.groupBoxSecond.Location = new System.Drawing.Point(503, 12);
            this.groupBoxSecond.Name = "groupBoxSecond";
            this.groupBoxSecond.Size = new System.Drawing.Size(483, 427);
            this.groupBoxSecond.TabIndex = 1;
            this.groupBoxSecond.TabStop = false;
            this.groupBoxSecond.Text = "Second Person";
            // 
            // duplicatePersonControl2
            // 
            this.duplicatePersonControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.duplicatePersonControl2.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.ViewModelBindingSource, "SecondPerson", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.duplicatePersonControl2.DataSource = null;
            this.duplicatePersonControl2.IsAutoSave = false;
            this.duplicatePersonControl2.IsReadOnly = false;
            this.duplicatePersonControl2.Location = new System.Drawing.Point(6, 55);
            this.duplicatePersonControl2.Name = "duplicatePersonControl2";
            this.duplicatePersonControl2.Size = new System.Drawing.Size(471, 330);
            this.duplicatePersonControl2.TabIndex = 3;
            this.duplicatePersonControl2.Title = "";
            // 
            // BtnSearchSecondBowler
            // 
            this.BtnSearchSecondBowler.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.BtnSearchSecondBowler.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSearchSecondBowler.Location = new System.Drawing.Point(6, 19);
            this.BtnSearchSecondBowler.Name = "BtnSearchSecondBowler";
            this.BtnSearchSecondBowler.Size = new System.Drawing.Size(144, 30);
            this.BtnSearchSecondBowler.TabIndex = 9;
            this.BtnSearchSecondBowler.Text = "Search Bowler";
            this.toolTip1.SetToolTip(this.BtnSearchSecondBowler, "Print Profile");
            this.BtnSearchSecondBowler.UseVisualStyleBackColor = true;
            this.BtnSearchSecondBowler.Click += new System.EventHandler(this.BtnSearchSecondBowler_Click);
            // 
            // buttonPrintSecond
            // 
            this.buttonPrintSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrintSecond.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ButtonPrint16;
            this.buttonPrintSecond.Location = new System.Drawing.Point(6, 391);
            this.buttonPrintSecond.Name = "buttonPrintSecond";
            this.buttonPrintSecond.Size = new System.Drawing.Size(32, 30);
            this.buttonPrintSecond.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonPrintSecond, "Print Profile");
            this.buttonPrintSecond.UseVisualStyleBackColor = true;
            this.buttonPrintSecond.Click += new System.EventHandler(this.buttonPrintSecond_Click);
            // 
            // buttonKeepSecond
            // 
            this.buttonKeepSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonKeepSecond.Location = new System.Drawing.Point(360, 391);
            this.buttonKeepSecond.Name = "buttonKeepSecond";
            this.buttonKeepSecond.Size = new System.Drawing.Size(117, 23);
            this.buttonKeepSecond.TabIndex = 1;
            this.buttonKeepSecond.Text = "Keep Second Person";
            this.buttonKeepSecond.UseVisualStyleBackColor = true;
            this.buttonKeepSecond.Click += new System.EventHandler(this.buttonKeepSecond_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(911, 475);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 30);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonIgnore
            // 
            this.buttonIgnore.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanIgnore", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonIgnore.Location = new System.Drawing.Point(94, 19);
            this.buttonIgnore.Name = "buttonIgnore";
            this.buttonIgnore.Size = new System.Drawing.Size(82, 23);
            this.buttonIgnore.TabIndex = 3;
            this.buttonIgnore.Text = "Ignore Pair";
            this.buttonIgnore.UseVisualStyleBackColor = true;
            this.buttonIgnore.Click += new System.EventHandler(this.buttonIgnore_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanMoveNext", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.buttonNext.Location = new System.Drawing.Point(182, 19);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(80, 23);
            this.buttonNext.TabIndex = 4;
            this.buttonNext.Text = "Next Pair";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanMoveBack", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonPrevious.Location = new System.Drawing.Point(6, 19);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(82, 23);
            this.buttonPrevious.TabIndex = 5;
            this.buttonPrevious.Text = "Previous Pair";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // PairsGroupBox
            // 
            this.PairsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PairsGroupBox.AutoSize = true;
            this.PairsGroupBox.Controls.Add(this.buttonIgnore);
            this.PairsGroupBox.Controls.Add(this.buttonPrevious);
            this.PairsGroupBox.Controls.Add(this.buttonNext);
            this.PairsGroupBox.Location = new System.Drawing.Point(12, 444);
            this.PairsGroupBox.Name = "PairsGroupBox";
            this.PairsGroupBox.Size = new System.Drawing.Size(268, 61);
            this.PairsGroupBox.TabIndex = 6;
            this.PairsGroupBox.TabStop = false;
            this.PairsGroupBox.Text = "Pairs";
            // 
            // BothProfileButton
            // 
            this.BothProfileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BothProfileButton.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ButtonPrint16;
            this.BothProfileButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BothProfileButton.Location = new System.Drawing.Point(812, 475);
            this.BothProfileButton.Name = "BothProfileButton";
            this.BothProfileButton.Size = new System.Drawing.Size(93, 30);
            this.BothProfileButton.TabIndex = 7;
            this.BothProfileButton.Text = "Both Profiles";
            this.BothProfileButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BothProfileButton, "Print Both Profiles");
            this.BothProfileButton.UseVisualStyleBackColor = true;
            this.BothProfileButton.Click += new System.EventHandler(this.BothProfileButton_Click);
            // 
            // DuplicatePersonReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 517);
            this.Controls.Add(this.BothProfileButton);
            this.Controls.Add(this.PairsGroupBox);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxSecond);
            this.Controls.Add(this.groupBoxFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DuplicatePersonReconciliation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Duplicate Reconciliation";
            this.Title = "Duplicate Reconciliation";
            this.Load += new System.EventHandler(this.DuplicatePersonReconciliation_Load);
            this.Shown += new System.EventHandler(this.DuplicatePersonReconciliation_Shown);
            this.groupBoxFirst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            this.groupBoxSecond.ResumeLayout(false);
            this.PairsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxFirst;
        private System.Windows.Forms.Button buttonKeepFirst;
        private System.Windows.Forms.Button buttonPrintFirst;
        private System.Windows.Forms.GroupBox groupBoxSecond;
        private System.Windows.Forms.Button buttonKeepSecond;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonIgnore;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private UserControls.DuplicatePersonControl duplicatePersonControl1;
        private UserControls.DuplicatePersonControl duplicatePersonControl2;
        private UserControls.FENROVANGroupBox PairsGroupBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonPrintSecond;
        private System.Windows.Forms.Button BtnSearchFirstBowler;
        private System.Windows.Forms.Button BtnSearchSecondBowler;
        private System.Windows.Forms.Button BothProfileButton;
    }
}
