namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Export
{
    partial class ExportMergingAssociationData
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
            this.labelExportFile = new System.Windows.Forms.Label();
            this.textBoxExportFileLocation = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelStep = new System.Windows.Forms.Label();
            this.panelCommandButtons = new System.Windows.Forms.Panel();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.saveFileDialogExportMergingAssociationData = new System.Windows.Forms.SaveFileDialog();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panelCommandButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExportFile
            // 
            this.labelExportFile.AutoSize = true;
            this.labelExportFile.Location = new System.Drawing.Point(13, 8);
            this.labelExportFile.Name = "labelExportFile";
            this.labelExportFile.Size = new System.Drawing.Size(72, 13);
            this.labelExportFile.TabIndex = 2;
            this.labelExportFile.Text = "Export to file";
            // 
            // textBoxExportFileLocation
            // 
            this.textBoxExportFileLocation.Location = new System.Drawing.Point(16, 24);
            this.textBoxExportFileLocation.Name = "textBoxExportFileLocation";
            this.textBoxExportFileLocation.Size = new System.Drawing.Size(304, 20);
            this.textBoxExportFileLocation.TabIndex = 3;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSearch.Location = new System.Drawing.Point(328, 22);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(27, 23);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 60);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(339, 23);
            this.progressBar1.TabIndex = 5;
            // 
            // labelStep
            // 
            this.labelStep.Location = new System.Drawing.Point(13, 87);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(342, 17);
            this.labelStep.TabIndex = 6;
            // 
            // panelCommandButtons
            // 
            this.panelCommandButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCommandButtons.Controls.Add(this.buttonHelp);
            this.panelCommandButtons.Controls.Add(this.buttonCancel);
            this.panelCommandButtons.Controls.Add(this.buttonStart);
            this.panelCommandButtons.Location = new System.Drawing.Point(16, 112);
            this.panelCommandButtons.Name = "panelCommandButtons";
            this.panelCommandButtons.Size = new System.Drawing.Size(339, 57);
            this.panelCommandButtons.TabIndex = 7;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(238, 18);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 10;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(134, 18);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(25, 18);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 8;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // saveFileDialogExportMergingAssociationData
            // 
            this.saveFileDialogExportMergingAssociationData.DefaultExt = "txt";
            this.saveFileDialogExportMergingAssociationData.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.ExportMergingAssociationDataViewModel);
            // 
            // ExportMergingAssociationData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 183);
            this.Controls.Add(this.panelCommandButtons);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxExportFileLocation);
            this.Controls.Add(this.labelExportFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportMergingAssociationData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Merging Association Data";
            this.Title = "Export Merging Association Data";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExportMergingAssociationData_FormClosed);
            this.Load += new System.EventHandler(this.ExportMergingAssociationData_Load);
            this.panelCommandButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelExportFile;
        private System.Windows.Forms.TextBox textBoxExportFileLocation;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.Panel panelCommandButtons;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExportMergingAssociationData;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
