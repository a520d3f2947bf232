namespace FENROVAN.WinLABS.WinForms.Forms.Association
{
    partial class AssociationRestore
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
            this.labelInstructions = new System.Windows.Forms.Label();
            this.labelRestorePath = new System.Windows.Forms.Label();
            this.textBoxRestorePath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInstructions
            // 
            this.labelInstructions.Location = new System.Drawing.Point(12, 9);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(461, 30);
            this.labelInstructions.TabIndex = 0;
            this.labelInstructions.Text = "Choose the WinLABS backup file (.zip) that holds the association to restore.";
            // 
            // labelRestorePath
            // 
            this.labelRestorePath.AutoSize = true;
            this.labelRestorePath.Location = new System.Drawing.Point(12, 48);
            this.labelRestorePath.Name = "labelRestorePath";
            this.labelRestorePath.Size = new System.Drawing.Size(63, 13);
            this.labelRestorePath.TabIndex = 1;
            this.labelRestorePath.Text = "Backup file:";
            // 
            // textBoxRestorePath
            // 
            this.textBoxRestorePath.Location = new System.Drawing.Point(81, 45);
            this.textBoxRestorePath.Name = "textBoxRestorePath";
            this.textBoxRestorePath.Size = new System.Drawing.Size(311, 20);
            this.textBoxRestorePath.TabIndex = 2;
            this.textBoxRestorePath.TextChanged += new System.EventHandler(this.textBoxRestorePath_TextChanged);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(398, 43);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 3;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // buttonRestore
            // 
            this.buttonRestore.Location = new System.Drawing.Point(317, 80);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new System.Drawing.Size(75, 23);
            this.buttonRestore.TabIndex = 4;
            this.buttonRestore.Text = "Restore";
            this.buttonRestore.UseVisualStyleBackColor = true;
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(398, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // AssociationRestore
            // 
            this.AcceptButton = this.buttonRestore;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 115);
            this.Controls.Add(this.labelInstructions);
            this.Controls.Add(this.labelRestorePath);
            this.Controls.Add(this.textBoxRestorePath);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.buttonRestore);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssociationRestore";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Restore Association";
            this.Load += new System.EventHandler(this.AssociationRestore_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.Label labelRestorePath;
        private System.Windows.Forms.TextBox textBoxRestorePath;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.Button buttonCancel;
    }
}
