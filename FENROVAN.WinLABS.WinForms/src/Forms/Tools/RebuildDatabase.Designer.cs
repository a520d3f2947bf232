namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    partial class RebuildDatabase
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelNationalID = new System.Windows.Forms.Label();
            this.textBoxNationalID = new System.Windows.Forms.TextBox();
            this.groupBoxCopy = new System.Windows.Forms.GroupBox();
            this.labelSource = new System.Windows.Forms.Label();
            this.textBoxSource = new System.Windows.Forms.TextBox();
            this.buttonBrowseSource = new System.Windows.Forms.Button();
            this.labelDestination = new System.Windows.Forms.Label();
            this.textBoxDestination = new System.Windows.Forms.TextBox();
            this.buttonBrowseDestination = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.labelFileCopyStatus = new System.Windows.Forms.Label();
            this.groupBoxRebuild = new System.Windows.Forms.GroupBox();
            this.labelSourceFolder = new System.Windows.Forms.Label();
            this.textBoxSourceFolder = new System.Windows.Forms.TextBox();
            this.buttonBrowseSourceFolder = new System.Windows.Forms.Button();
            this.checkBoxPeopleOnly = new System.Windows.Forms.CheckBox();
            this.labelRebuildStatus = new System.Windows.Forms.Label();
            this.progressBarRebuild = new System.Windows.Forms.ProgressBar();
            this.labelFileProgress = new System.Windows.Forms.Label();
            this.progressBarFile = new System.Windows.Forms.ProgressBar();
            this.buttonRebuild = new System.Windows.Forms.Button();
            this.buttonCancelRebuild = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxCopy.SuspendLayout();
            this.groupBoxRebuild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.RebuildDatabaseViewModel);
            // 
            // labelNationalID
            // 
            this.labelNationalID.AutoSize = true;
            this.labelNationalID.Location = new System.Drawing.Point(12, 15);
            this.labelNationalID.Name = "labelNationalID";
            this.labelNationalID.Text = "Association national ID:";
            this.labelNationalID.TabIndex = 0;
            // 
            // textBoxNationalID
            // 
            this.textBoxNationalID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalID", true));
            this.textBoxNationalID.Location = new System.Drawing.Point(150, 12);
            this.textBoxNationalID.Name = "textBoxNationalID";
            this.textBoxNationalID.Size = new System.Drawing.Size(100, 20);
            this.textBoxNationalID.TabIndex = 1;
            // 
            // groupBoxCopy
            // 
            this.groupBoxCopy.Controls.Add(this.labelSource);
            this.groupBoxCopy.Controls.Add(this.textBoxSource);
            this.groupBoxCopy.Controls.Add(this.buttonBrowseSource);
            this.groupBoxCopy.Controls.Add(this.labelDestination);
            this.groupBoxCopy.Controls.Add(this.textBoxDestination);
            this.groupBoxCopy.Controls.Add(this.buttonBrowseDestination);
            this.groupBoxCopy.Controls.Add(this.buttonCopy);
            this.groupBoxCopy.Controls.Add(this.labelFileCopyStatus);
            this.groupBoxCopy.Location = new System.Drawing.Point(12, 42);
            this.groupBoxCopy.Name = "groupBoxCopy";
            this.groupBoxCopy.Size = new System.Drawing.Size(500, 110);
            this.groupBoxCopy.TabStop = false;
            this.groupBoxCopy.Text = "Copy the association's files";
            this.groupBoxCopy.TabIndex = 2;
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(10, 23);
            this.labelSource.Name = "labelSource";
            this.labelSource.Text = "From folder:";
            this.labelSource.TabIndex = 0;
            // 
            // textBoxSource
            // 
            this.textBoxSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Source", true));
            this.textBoxSource.Location = new System.Drawing.Point(100, 20);
            this.textBoxSource.Name = "textBoxSource";
            this.textBoxSource.Size = new System.Drawing.Size(300, 20);
            this.textBoxSource.TabIndex = 1;
            // 
            // buttonBrowseSource
            // 
            this.buttonBrowseSource.Location = new System.Drawing.Point(406, 18);
            this.buttonBrowseSource.Name = "buttonBrowseSource";
            this.buttonBrowseSource.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseSource.Text = "Browse...";
            this.buttonBrowseSource.UseVisualStyleBackColor = true;
            this.buttonBrowseSource.Click += new System.EventHandler(this.buttonBrowseSource_Click);
            this.buttonBrowseSource.TabIndex = 2;
            // 
            // labelDestination
            // 
            this.labelDestination.AutoSize = true;
            this.labelDestination.Location = new System.Drawing.Point(10, 51);
            this.labelDestination.Name = "labelDestination";
            this.labelDestination.Text = "To folder:";
            this.labelDestination.TabIndex = 3;
            // 
            // textBoxDestination
            // 
            this.textBoxDestination.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Destination", true));
            this.textBoxDestination.Location = new System.Drawing.Point(100, 48);
            this.textBoxDestination.Name = "textBoxDestination";
            this.textBoxDestination.Size = new System.Drawing.Size(300, 20);
            this.textBoxDestination.TabIndex = 4;
            // 
            // buttonBrowseDestination
            // 
            this.buttonBrowseDestination.Location = new System.Drawing.Point(406, 46);
            this.buttonBrowseDestination.Name = "buttonBrowseDestination";
            this.buttonBrowseDestination.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseDestination.Text = "Browse...";
            this.buttonBrowseDestination.UseVisualStyleBackColor = true;
            this.buttonBrowseDestination.Click += new System.EventHandler(this.buttonBrowseDestination_Click);
            this.buttonBrowseDestination.TabIndex = 5;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(406, 76);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            this.buttonCopy.TabIndex = 6;
            // 
            // labelFileCopyStatus
            // 
            this.labelFileCopyStatus.AutoEllipsis = true;
            this.labelFileCopyStatus.Location = new System.Drawing.Point(10, 81);
            this.labelFileCopyStatus.Name = "labelFileCopyStatus";
            this.labelFileCopyStatus.Size = new System.Drawing.Size(380, 13);
            this.labelFileCopyStatus.Text = "";
            this.labelFileCopyStatus.TabIndex = 7;
            // 
            // groupBoxRebuild
            // 
            this.groupBoxRebuild.Controls.Add(this.labelSourceFolder);
            this.groupBoxRebuild.Controls.Add(this.textBoxSourceFolder);
            this.groupBoxRebuild.Controls.Add(this.buttonBrowseSourceFolder);
            this.groupBoxRebuild.Controls.Add(this.checkBoxPeopleOnly);
            this.groupBoxRebuild.Controls.Add(this.labelRebuildStatus);
            this.groupBoxRebuild.Controls.Add(this.progressBarRebuild);
            this.groupBoxRebuild.Controls.Add(this.labelFileProgress);
            this.groupBoxRebuild.Controls.Add(this.progressBarFile);
            this.groupBoxRebuild.Controls.Add(this.buttonRebuild);
            this.groupBoxRebuild.Controls.Add(this.buttonCancelRebuild);
            this.groupBoxRebuild.Location = new System.Drawing.Point(12, 160);
            this.groupBoxRebuild.Name = "groupBoxRebuild";
            this.groupBoxRebuild.Size = new System.Drawing.Size(500, 175);
            this.groupBoxRebuild.TabStop = false;
            this.groupBoxRebuild.Text = "Rebuild the database";
            this.groupBoxRebuild.TabIndex = 3;
            // 
            // labelSourceFolder
            // 
            this.labelSourceFolder.AutoSize = true;
            this.labelSourceFolder.Location = new System.Drawing.Point(10, 23);
            this.labelSourceFolder.Name = "labelSourceFolder";
            this.labelSourceFolder.Text = "Files folder:";
            this.labelSourceFolder.TabIndex = 0;
            // 
            // textBoxSourceFolder
            // 
            this.textBoxSourceFolder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SourceFolder", true));
            this.textBoxSourceFolder.Location = new System.Drawing.Point(100, 20);
            this.textBoxSourceFolder.Name = "textBoxSourceFolder";
            this.textBoxSourceFolder.Size = new System.Drawing.Size(300, 20);
            this.textBoxSourceFolder.TabIndex = 1;
            // 
            // buttonBrowseSourceFolder
            // 
            this.buttonBrowseSourceFolder.Location = new System.Drawing.Point(406, 18);
            this.buttonBrowseSourceFolder.Name = "buttonBrowseSourceFolder";
            this.buttonBrowseSourceFolder.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseSourceFolder.Text = "Browse...";
            this.buttonBrowseSourceFolder.UseVisualStyleBackColor = true;
            this.buttonBrowseSourceFolder.Click += new System.EventHandler(this.buttonBrowseSourceFolder_Click);
            this.buttonBrowseSourceFolder.TabIndex = 2;
            // 
            // checkBoxPeopleOnly
            // 
            this.checkBoxPeopleOnly.AutoSize = true;
            this.checkBoxPeopleOnly.Location = new System.Drawing.Point(100, 48);
            this.checkBoxPeopleOnly.Name = "checkBoxPeopleOnly";
            this.checkBoxPeopleOnly.Text = "Import people only";
            this.checkBoxPeopleOnly.UseVisualStyleBackColor = true;
            this.checkBoxPeopleOnly.TabIndex = 3;
            // 
            // labelRebuildStatus
            // 
            this.labelRebuildStatus.AutoEllipsis = true;
            this.labelRebuildStatus.Location = new System.Drawing.Point(10, 76);
            this.labelRebuildStatus.Name = "labelRebuildStatus";
            this.labelRebuildStatus.Size = new System.Drawing.Size(480, 13);
            this.labelRebuildStatus.Text = "";
            this.labelRebuildStatus.TabIndex = 4;
            // 
            // progressBarRebuild
            // 
            this.progressBarRebuild.Location = new System.Drawing.Point(10, 94);
            this.progressBarRebuild.Name = "progressBarRebuild";
            this.progressBarRebuild.Size = new System.Drawing.Size(480, 18);
            this.progressBarRebuild.TabIndex = 5;
            // 
            // labelFileProgress
            // 
            this.labelFileProgress.AutoEllipsis = true;
            this.labelFileProgress.Location = new System.Drawing.Point(10, 118);
            this.labelFileProgress.Name = "labelFileProgress";
            this.labelFileProgress.Size = new System.Drawing.Size(480, 13);
            this.labelFileProgress.Text = "";
            this.labelFileProgress.TabIndex = 6;
            // 
            // progressBarFile
            // 
            this.progressBarFile.Location = new System.Drawing.Point(10, 136);
            this.progressBarFile.Name = "progressBarFile";
            this.progressBarFile.Size = new System.Drawing.Size(480, 18);
            this.progressBarFile.TabIndex = 7;
            // 
            // buttonRebuild
            // 
            this.buttonRebuild.Location = new System.Drawing.Point(325, 44);
            this.buttonRebuild.Name = "buttonRebuild";
            this.buttonRebuild.Size = new System.Drawing.Size(75, 23);
            this.buttonRebuild.Text = "Rebuild";
            this.buttonRebuild.UseVisualStyleBackColor = true;
            this.buttonRebuild.Click += new System.EventHandler(this.buttonRebuild_Click);
            this.buttonRebuild.TabIndex = 8;
            // 
            // buttonCancelRebuild
            // 
            this.buttonCancelRebuild.Location = new System.Drawing.Point(406, 44);
            this.buttonCancelRebuild.Name = "buttonCancelRebuild";
            this.buttonCancelRebuild.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelRebuild.Text = "Stop";
            this.buttonCancelRebuild.UseVisualStyleBackColor = true;
            this.buttonCancelRebuild.Click += new System.EventHandler(this.buttonCancelRebuild_Click);
            this.buttonCancelRebuild.TabIndex = 9;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(437, 345);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.TabIndex = 4;
            // 
            // RebuildDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 380);
            this.Controls.Add(this.labelNationalID);
            this.Controls.Add(this.textBoxNationalID);
            this.Controls.Add(this.groupBoxCopy);
            this.Controls.Add(this.groupBoxRebuild);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RebuildDatabase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rebuild Database";
            this.Load += new System.EventHandler(this.RebuildDatabase_Load);
            this.groupBoxCopy.ResumeLayout(false);
            this.groupBoxCopy.PerformLayout();
            this.groupBoxRebuild.ResumeLayout(false);
            this.groupBoxRebuild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelNationalID;
        private System.Windows.Forms.TextBox textBoxNationalID;
        private System.Windows.Forms.GroupBox groupBoxCopy;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.TextBox textBoxSource;
        private System.Windows.Forms.Button buttonBrowseSource;
        private System.Windows.Forms.Label labelDestination;
        private System.Windows.Forms.TextBox textBoxDestination;
        private System.Windows.Forms.Button buttonBrowseDestination;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Label labelFileCopyStatus;
        private System.Windows.Forms.GroupBox groupBoxRebuild;
        private System.Windows.Forms.Label labelSourceFolder;
        private System.Windows.Forms.TextBox textBoxSourceFolder;
        private System.Windows.Forms.Button buttonBrowseSourceFolder;
        private System.Windows.Forms.CheckBox checkBoxPeopleOnly;
        private System.Windows.Forms.Label labelRebuildStatus;
        private System.Windows.Forms.ProgressBar progressBarRebuild;
        private System.Windows.Forms.Label labelFileProgress;
        private System.Windows.Forms.ProgressBar progressBarFile;
        private System.Windows.Forms.Button buttonRebuild;
        private System.Windows.Forms.Button buttonCancelRebuild;
        private System.Windows.Forms.Button buttonClose;
    }
}
