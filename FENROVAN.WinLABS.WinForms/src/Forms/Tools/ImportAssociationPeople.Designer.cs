namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    partial class ImportAssociationPeople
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.progressBarImportAssociationPeople = new System.Windows.Forms.ProgressBar();
            this.labelStatus = new System.Windows.Forms.Label();
            this.checkBoxDuplicateBowlerToolAfter = new System.Windows.Forms.CheckBox();
            this.checkBoxDuplicateBowlerToolBefore = new System.Windows.Forms.CheckBox();
            this.buttonSearchZip = new System.Windows.Forms.Button();
            this.textBoxImportFileLocation = new System.Windows.Forms.TextBox();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.fenrovanPanel1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.fenrovanPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // progressBarImportAssociationPeople
            // 
            this.progressBarImportAssociationPeople.Location = new System.Drawing.Point(16, 120);
            this.progressBarImportAssociationPeople.Name = "progressBarImportAssociationPeople";
            this.progressBarImportAssociationPeople.Size = new System.Drawing.Size(337, 23);
            this.progressBarImportAssociationPeople.TabIndex = 23;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(56, 120);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 22;
            // 
            // checkBoxDuplicateBowlerToolAfter
            // 
            this.checkBoxDuplicateBowlerToolAfter.AutoSize = true;
            this.checkBoxDuplicateBowlerToolAfter.Location = new System.Drawing.Point(16, 94);
            this.checkBoxDuplicateBowlerToolAfter.Name = "checkBoxDuplicateBowlerToolAfter";
            this.checkBoxDuplicateBowlerToolAfter.Size = new System.Drawing.Size(228, 17);
            this.checkBoxDuplicateBowlerToolAfter.TabIndex = 3;
            this.checkBoxDuplicateBowlerToolAfter.Text = "Remove Duplicate Bowler Tool after import";
            this.checkBoxDuplicateBowlerToolAfter.UseVisualStyleBackColor = true;
            // 
            // checkBoxDuplicateBowlerToolBefore
            // 
            this.checkBoxDuplicateBowlerToolBefore.AutoSize = true;
            this.checkBoxDuplicateBowlerToolBefore.Location = new System.Drawing.Point(16, 61);
            this.checkBoxDuplicateBowlerToolBefore.Name = "checkBoxDuplicateBowlerToolBefore";
            this.checkBoxDuplicateBowlerToolBefore.Size = new System.Drawing.Size(237, 17);
            this.checkBoxDuplicateBowlerToolBefore.TabIndex = 2;
            this.checkBoxDuplicateBowlerToolBefore.Text = "Remove Duplicate Bowler Tool before import";
            this.checkBoxDuplicateBowlerToolBefore.UseVisualStyleBackColor = true;
            // 
            // buttonSearchZip
            // 
            this.buttonSearchZip.CausesValidation = false;
            this.buttonSearchZip.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSearchZip.Location = new System.Drawing.Point(326, 22);
            this.buttonSearchZip.Name = "buttonSearchZip";
            this.buttonSearchZip.Size = new System.Drawing.Size(27, 23);
            this.buttonSearchZip.TabIndex = 1;
            this.buttonSearchZip.UseVisualStyleBackColor = true;
            this.buttonSearchZip.Click += new System.EventHandler(this.buttonSearchZip_Click);
            // 
            // textBoxImportFileLocation
            // 
            this.textBoxImportFileLocation.Location = new System.Drawing.Point(16, 24);
            this.textBoxImportFileLocation.Name = "textBoxImportFileLocation";
            this.textBoxImportFileLocation.Size = new System.Drawing.Size(304, 20);
            this.textBoxImportFileLocation.TabIndex = 0;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(243, 16);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(136, 16);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(16, 16);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // fenrovanPanel1
            // 
            this.fenrovanPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fenrovanPanel1.Controls.Add(this.buttonCancel);
            this.fenrovanPanel1.Controls.Add(this.buttonOK);
            this.fenrovanPanel1.Controls.Add(this.buttonHelp);
            this.fenrovanPanel1.Location = new System.Drawing.Point(16, 161);
            this.fenrovanPanel1.Name = "fenrovanPanel1";
            this.fenrovanPanel1.Size = new System.Drawing.Size(337, 58);
            this.fenrovanPanel1.TabIndex = 24;
            // 
            // ImportAssociationPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 238);
            this.Controls.Add(this.fenrovanPanel1);
            this.Controls.Add(this.progressBarImportAssociationPeople);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.checkBoxDuplicateBowlerToolAfter);
            this.Controls.Add(this.checkBoxDuplicateBowlerToolBefore);
            this.Controls.Add(this.buttonSearchZip);
            this.Controls.Add(this.textBoxImportFileLocation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportAssociationPeople";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Association People";
            this.Title = "Import Association People";
            this.Activated += new System.EventHandler(this.ImportAssociationPeople_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportAssociationPeople_FormClosed);
            this.Load += new System.EventHandler(this.ImportAssociationPeople_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.fenrovanPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBoxImportFileLocation;
        private System.Windows.Forms.Button buttonSearchZip;
        private System.Windows.Forms.CheckBox checkBoxDuplicateBowlerToolBefore;
        private System.Windows.Forms.CheckBox checkBoxDuplicateBowlerToolAfter;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ProgressBar progressBarImportAssociationPeople;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANPanel fenrovanPanel1;

    }

}
