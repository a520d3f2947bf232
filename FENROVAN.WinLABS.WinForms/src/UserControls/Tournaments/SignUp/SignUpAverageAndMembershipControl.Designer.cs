namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp
{
    partial class SignUpAverageAndMembershipControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelMembership = new System.Windows.Forms.Label();
            this.checkBoxAverageVerified = new System.Windows.Forms.CheckBox();
            this.buttonMemberships = new System.Windows.Forms.Button();
            this.buttonAverages = new System.Windows.Forms.Button();
            this.textBoxEnteringAverage = new System.Windows.Forms.TextBox();
            this.labelEnteringAverage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Membership", true));
            this.textBox1.Location = new System.Drawing.Point(104, 37);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(220, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.SignUpAverageAndMembershipViewModel);
            // 
            // labelMembership
            // 
            this.labelMembership.AutoSize = true;
            this.labelMembership.Location = new System.Drawing.Point(9, 41);
            this.labelMembership.Name = "labelMembership";
            this.labelMembership.Size = new System.Drawing.Size(67, 13);
            this.labelMembership.TabIndex = 26;
            this.labelMembership.Text = "Membership:";
            // 
            // checkBoxAverageVerified
            // 
            this.checkBoxAverageVerified.AutoSize = true;
            this.checkBoxAverageVerified.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EnteringAverageVerified", true));
            this.checkBoxAverageVerified.Location = new System.Drawing.Point(198, 12);
            this.checkBoxAverageVerified.Name = "checkBoxAverageVerified";
            this.checkBoxAverageVerified.Size = new System.Drawing.Size(103, 17);
            this.checkBoxAverageVerified.TabIndex = 1;
            this.checkBoxAverageVerified.Text = "Average verified";
            this.checkBoxAverageVerified.UseVisualStyleBackColor = true;
            this.checkBoxAverageVerified.CheckedChanged += new System.EventHandler(this.checkBoxAverageVerified_CheckedChanged);
            // 
            // buttonMemberships
            // 
            this.buttonMemberships.Location = new System.Drawing.Point(330, 35);
            this.buttonMemberships.Name = "buttonMemberships";
            this.buttonMemberships.Size = new System.Drawing.Size(87, 23);
            this.buttonMemberships.TabIndex = 4;
            this.buttonMemberships.Text = "Memberships";
            this.buttonMemberships.UseVisualStyleBackColor = true;
            this.buttonMemberships.Click += new System.EventHandler(this.buttonMemberships_Click);
            // 
            // buttonAverages
            // 
            this.buttonAverages.Location = new System.Drawing.Point(330, 9);
            this.buttonAverages.Name = "buttonAverages";
            this.buttonAverages.Size = new System.Drawing.Size(87, 23);
            this.buttonAverages.TabIndex = 2;
            this.buttonAverages.Text = "Averages";
            this.buttonAverages.UseVisualStyleBackColor = true;
            this.buttonAverages.Click += new System.EventHandler(this.buttonAverages_Click);
            // 
            // textBoxEnteringAverage
            // 
            this.textBoxEnteringAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EnteringAverage", true));
            this.textBoxEnteringAverage.Location = new System.Drawing.Point(104, 12);
            this.textBoxEnteringAverage.Name = "textBoxEnteringAverage";
            this.textBoxEnteringAverage.Size = new System.Drawing.Size(79, 20);
            this.textBoxEnteringAverage.TabIndex = 0;
            this.textBoxEnteringAverage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEnteringAverage_KeyPress);
            this.textBoxEnteringAverage.Validated += new System.EventHandler(this.textBoxEnteringAverage_Validated);
            // 
            // labelEnteringAverage
            // 
            this.labelEnteringAverage.AutoSize = true;
            this.labelEnteringAverage.Location = new System.Drawing.Point(9, 16);
            this.labelEnteringAverage.Name = "labelEnteringAverage";
            this.labelEnteringAverage.Size = new System.Drawing.Size(91, 13);
            this.labelEnteringAverage.TabIndex = 21;
            this.labelEnteringAverage.Text = "Entering average:";
            // 
            // SignUpAverageAndMembershipControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelMembership);
            this.Controls.Add(this.checkBoxAverageVerified);
            this.Controls.Add(this.buttonMemberships);
            this.Controls.Add(this.buttonAverages);
            this.Controls.Add(this.textBoxEnteringAverage);
            this.Controls.Add(this.labelEnteringAverage);
            this.Name = "SignUpAverageAndMembershipControl";
            this.Size = new System.Drawing.Size(423, 73);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label labelMembership;
        private System.Windows.Forms.CheckBox checkBoxAverageVerified;
        private System.Windows.Forms.Button buttonAverages;
        private System.Windows.Forms.Label labelEnteringAverage;
        private System.Windows.Forms.BindingSource bindingSource1;
        public System.Windows.Forms.TextBox textBoxEnteringAverage;
        public System.Windows.Forms.Button buttonMemberships;
    }
}
