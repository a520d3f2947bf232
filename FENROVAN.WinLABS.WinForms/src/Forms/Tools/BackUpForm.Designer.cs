namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    partial class BackUpForm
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
            this.labelAssociation = new System.Windows.Forms.Label();
            this.comboBoxAssociations = new System.Windows.Forms.ComboBox();
            this.databasesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelFileName = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.checkBoxNonTransmittingBackUp = new System.Windows.Forms.CheckBox();
            this.progressBarBackup = new System.Windows.Forms.ProgressBar();
            this.buttonBackup = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.databasesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAssociation
            // 
            this.labelAssociation.AutoSize = true;
            this.labelAssociation.Location = new System.Drawing.Point(12, 15);
            this.labelAssociation.Name = "labelAssociation";
            this.labelAssociation.Size = new System.Drawing.Size(64, 13);
            this.labelAssociation.TabIndex = 0;
            this.labelAssociation.Text = "Association:";
            // 
            // comboBoxAssociations
            // 
            this.comboBoxAssociations.DataSource = this.databasesBindingSource;
            this.comboBoxAssociations.DisplayMember = "Name";
            this.comboBoxAssociations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAssociations.FormattingEnabled = true;
            this.comboBoxAssociations.Location = new System.Drawing.Point(92, 12);
            this.comboBoxAssociations.Name = "comboBoxAssociations";
            this.comboBoxAssociations.Size = new System.Drawing.Size(300, 21);
            this.comboBoxAssociations.TabIndex = 1;
            this.comboBoxAssociations.ValueMember = "Name";
            // 
            // databasesBindingSource
            // 
            this.databasesBindingSource.DataMember = "Databases";
            this.databasesBindingSource.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AssociationListViewModel);
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Location = new System.Drawing.Point(12, 45);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(63, 13);
            this.labelFileName.TabIndex = 2;
            this.labelFileName.Text = "Backup file:";
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(92, 42);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(300, 20);
            this.textBoxFileName.TabIndex = 3;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(398, 40);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // checkBoxNonTransmittingBackUp
            // 
            this.checkBoxNonTransmittingBackUp.AutoSize = true;
            this.checkBoxNonTransmittingBackUp.Location = new System.Drawing.Point(92, 72);
            this.checkBoxNonTransmittingBackUp.Name = "checkBoxNonTransmittingBackUp";
            this.checkBoxNonTransmittingBackUp.Size = new System.Drawing.Size(299, 17);
            this.checkBoxNonTransmittingBackUp.TabIndex = 5;
            this.checkBoxNonTransmittingBackUp.Text = "Non-transmitting backup (a copy that does not send data)";
            this.checkBoxNonTransmittingBackUp.UseVisualStyleBackColor = true;
            // 
            // progressBarBackup
            // 
            this.progressBarBackup.Location = new System.Drawing.Point(15, 102);
            this.progressBarBackup.Name = "progressBarBackup";
            this.progressBarBackup.Size = new System.Drawing.Size(458, 18);
            this.progressBarBackup.TabIndex = 6;
            // 
            // buttonBackup
            // 
            this.buttonBackup.Location = new System.Drawing.Point(317, 132);
            this.buttonBackup.Name = "buttonBackup";
            this.buttonBackup.Size = new System.Drawing.Size(75, 23);
            this.buttonBackup.TabIndex = 7;
            this.buttonBackup.Text = "Backup";
            this.buttonBackup.UseVisualStyleBackColor = true;
            this.buttonBackup.Click += new System.EventHandler(this.buttonBackup_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(398, 132);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(15, 132);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 9;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // BackUpForm
            // 
            this.AcceptButton = this.buttonBackup;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 167);
            this.Controls.Add(this.labelAssociation);
            this.Controls.Add(this.comboBoxAssociations);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.checkBoxNonTransmittingBackUp);
            this.Controls.Add(this.progressBarBackup);
            this.Controls.Add(this.buttonBackup);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackUpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup";
            this.Load += new System.EventHandler(this.BackUpForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.databasesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAssociation;
        private System.Windows.Forms.ComboBox comboBoxAssociations;
        private System.Windows.Forms.BindingSource databasesBindingSource;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.CheckBox checkBoxNonTransmittingBackUp;
        private System.Windows.Forms.ProgressBar progressBarBackup;
        private System.Windows.Forms.Button buttonBackup;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
    }
}
