namespace FENROVAN.WinLABS.WinForms.PersonForms
{
    partial class PersonDetailForm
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
            this.personDetailControl1 = new FENROVAN.WinLABS.WinForms.UserControls.PersonDetailControl();
            this.panelSave = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panelSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // personDetailControl1
            // 
            this.personDetailControl1.DialogResultView = FENROVAN.WinLabs.Presenters.Views.DialogResultView.Person;
            this.personDetailControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.personDetailControl1.IsDirty = false;
            this.personDetailControl1.Location = new System.Drawing.Point(0, 0);
            this.personDetailControl1.Name = "personDetailControl1";
            this.personDetailControl1.Presenter = null;
            this.personDetailControl1.Size = new System.Drawing.Size(505, 420);
            this.personDetailControl1.TabIndex = 0;
            this.personDetailControl1.Title = "";
            // 
            // panelSave
            // 
            this.panelSave.Controls.Add(this.buttonClose);
            this.panelSave.Controls.Add(this.buttonSave);
            this.panelSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSave.Location = new System.Drawing.Point(0, 420);
            this.panelSave.Name = "panelSave";
            this.panelSave.Size = new System.Drawing.Size(505, 45);
            this.panelSave.TabIndex = 64;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(418, 14);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 61;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(337, 14);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 60;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // PersonDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 469);
            this.Controls.Add(this.panelSave);
            this.Controls.Add(this.personDetailControl1);
            this.Name = "PersonDetailForm";
            this.Text = "Person Editor";
            this.Title = "Person Editor";
            this.Load += new System.EventHandler(this.PersonReadOnlyDetail_Load);
            this.panelSave.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.PersonDetailControl personDetailControl1;
        private System.Windows.Forms.Panel panelSave;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonSave;
    }
}
