namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Import
{
    partial class ImportCharteredAssociationsData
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
            this.labelImportFile = new System.Windows.Forms.Label();
            this.textBoxImportFileLocation = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panelCommandButtons = new System.Windows.Forms.Panel();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.openFileDialogImportCharteredAssociations = new System.Windows.Forms.OpenFileDialog();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panelCommandButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelImportFile
            // 
            this.labelImportFile.AutoSize = true;
            this.labelImportFile.Location = new System.Drawing.Point(13, 8);
            this.labelImportFile.Name = "labelImportFile";
            this.labelImportFile.Size = new System.Drawing.Size(166, 13);
            this.labelImportFile.TabIndex = 0;
            this.labelImportFile.Text = "Chartered associations file (CSV)";
            // 
            // textBoxImportFileLocation
            // 
            this.textBoxImportFileLocation.Location = new System.Drawing.Point(16, 24);
            this.textBoxImportFileLocation.Name = "textBoxImportFileLocation";
            this.textBoxImportFileLocation.Size = new System.Drawing.Size(304, 20);
            this.textBoxImportFileLocation.TabIndex = 1;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSearch.Location = new System.Drawing.Point(328, 22);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(27, 23);
            this.buttonSearch.TabIndex = 2;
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
            // panelCommandButtons
            // 
            this.panelCommandButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCommandButtons.Controls.Add(this.buttonHelp);
            this.panelCommandButtons.Controls.Add(this.buttonCancel);
            this.panelCommandButtons.Controls.Add(this.buttonStart);
            this.panelCommandButtons.Location = new System.Drawing.Point(16, 104);
            this.panelCommandButtons.Name = "panelCommandButtons";
            this.panelCommandButtons.Size = new System.Drawing.Size(339, 57);
            this.panelCommandButtons.TabIndex = 4;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(238, 18);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 7;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(134, 18);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(25, 18);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 5;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // openFileDialogImportCharteredAssociations
            // 
            this.openFileDialogImportCharteredAssociations.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.ImportCharteredAssociationsDataViewModel);
            // 
            // ImportCharteredAssociationsData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 175);
            this.Controls.Add(this.panelCommandButtons);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxImportFileLocation);
            this.Controls.Add(this.labelImportFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportCharteredAssociationsData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Chartered Associations Data";
            this.Title = "Import Chartered Associations Data";
            this.Load += new System.EventHandler(this.ImportCharteredAssociationsData_Load);
            this.panelCommandButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelImportFile;
        private System.Windows.Forms.TextBox textBoxImportFileLocation;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panelCommandButtons;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportCharteredAssociations;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
