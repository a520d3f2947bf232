namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Import
{
    partial class ImportTournamentData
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
            this.textBoxImportFileLocation = new System.Windows.Forms.TextBox();
            this.panelCommandButtons = new System.Windows.Forms.Panel();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.openFileDialogImportTournamentData = new System.Windows.Forms.OpenFileDialog();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panelCommandButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxImportFileLocation
            // 
            this.textBoxImportFileLocation.Location = new System.Drawing.Point(16, 24);
            this.textBoxImportFileLocation.Name = "textBoxImportFileLocation";
            this.textBoxImportFileLocation.Size = new System.Drawing.Size(304, 20);
            this.textBoxImportFileLocation.TabIndex = 0;
            // 
            // panelCommandButtons
            // 
            this.panelCommandButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCommandButtons.Controls.Add(this.buttonHelp);
            this.panelCommandButtons.Controls.Add(this.buttonCancel);
            this.panelCommandButtons.Controls.Add(this.buttonStart);
            this.panelCommandButtons.Location = new System.Drawing.Point(16, 124);
            this.panelCommandButtons.Name = "panelCommandButtons";
            this.panelCommandButtons.Size = new System.Drawing.Size(339, 57);
            this.panelCommandButtons.TabIndex = 2;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(238, 18);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(134, 18);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(25, 18);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 3;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSearch.Location = new System.Drawing.Point(328, 22);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(27, 23);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 64);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(339, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // ImportTournamentData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 193);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.panelCommandButtons);
            this.Controls.Add(this.textBoxImportFileLocation);
            this.Name = "ImportTournamentData";
            this.Text = "Import Tournament Data";
            this.Title = "Import Tournament Data";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportTournamentData_FormClosed);
            this.Load += new System.EventHandler(this.ImportTournamentData_Load);
            this.panelCommandButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxImportFileLocation;
        private System.Windows.Forms.Panel panelCommandButtons;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportTournamentData;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.ProgressBar progressBar1;


    }
}
