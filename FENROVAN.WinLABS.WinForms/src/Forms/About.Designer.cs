namespace FENROVAN.WinLABS.WinForms.Forms
{
    partial class About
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
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelProgramVersionCaption = new System.Windows.Forms.Label();
            this.labelProgramVersion = new System.Windows.Forms.Label();
            this.labelDatabaseVersionCaption = new System.Windows.Forms.Label();
            this.labelDatabaseVersion = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.AutoSize = true;
            this.labelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelProduct.Location = new System.Drawing.Point(12, 12);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new System.Drawing.Size(76, 20);
            this.labelProduct.TabIndex = 0;
            this.labelProduct.Text = "WinLABS";
            // 
            // labelProgramVersionCaption
            // 
            this.labelProgramVersionCaption.AutoSize = true;
            this.labelProgramVersionCaption.Location = new System.Drawing.Point(13, 45);
            this.labelProgramVersionCaption.Name = "labelProgramVersionCaption";
            this.labelProgramVersionCaption.Size = new System.Drawing.Size(89, 13);
            this.labelProgramVersionCaption.TabIndex = 1;
            this.labelProgramVersionCaption.Text = "Program version:";
            // 
            // labelProgramVersion
            // 
            this.labelProgramVersion.AutoSize = true;
            this.labelProgramVersion.Location = new System.Drawing.Point(120, 45);
            this.labelProgramVersion.Name = "labelProgramVersion";
            this.labelProgramVersion.Size = new System.Drawing.Size(0, 13);
            this.labelProgramVersion.TabIndex = 2;
            // 
            // labelDatabaseVersionCaption
            // 
            this.labelDatabaseVersionCaption.AutoSize = true;
            this.labelDatabaseVersionCaption.Location = new System.Drawing.Point(13, 68);
            this.labelDatabaseVersionCaption.Name = "labelDatabaseVersionCaption";
            this.labelDatabaseVersionCaption.Size = new System.Drawing.Size(94, 13);
            this.labelDatabaseVersionCaption.TabIndex = 3;
            this.labelDatabaseVersionCaption.Text = "Database version:";
            // 
            // labelDatabaseVersion
            // 
            this.labelDatabaseVersion.AutoSize = true;
            this.labelDatabaseVersion.Location = new System.Drawing.Point(120, 68);
            this.labelDatabaseVersion.Name = "labelDatabaseVersion";
            this.labelDatabaseVersion.Size = new System.Drawing.Size(0, 13);
            this.labelDatabaseVersion.TabIndex = 4;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(237, 97);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // About
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOk;
            this.ClientSize = new System.Drawing.Size(324, 132);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelProgramVersionCaption);
            this.Controls.Add(this.labelProgramVersion);
            this.Controls.Add(this.labelDatabaseVersionCaption);
            this.Controls.Add(this.labelDatabaseVersion);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About WinLABS";
            this.Load += new System.EventHandler(this.About_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.Label labelProgramVersionCaption;
        private System.Windows.Forms.Label labelProgramVersion;
        private System.Windows.Forms.Label labelDatabaseVersionCaption;
        private System.Windows.Forms.Label labelDatabaseVersion;
        private System.Windows.Forms.Button buttonOk;
    }
}
