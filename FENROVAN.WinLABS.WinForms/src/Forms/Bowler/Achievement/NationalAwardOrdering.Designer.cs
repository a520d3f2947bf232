using FENROVAN.WinLABS.WinForms.UserControls;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    partial class NationalAwardOrdering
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtLineage = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtInitial = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkAddPersonalization = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboRingSize = new FENROVANComboBox();
            this.ringSizesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtRingPersonalization1 = new System.Windows.Forms.TextBox();
            this.txtRingPersonalization2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNumberOfScores = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboTopDesigns = new FENROVANComboBox();
            this.topDesignsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkMemberSigned = new System.Windows.Forms.CheckBox();
            this.grpName = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.btnSave = new FENROVANActionButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtAwardName = new System.Windows.Forms.TextBox();
            this.grpPersonalizations = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPinPersonalization = new System.Windows.Forms.TextBox();
            this.groupBoxPinPersonalization = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ringSizesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topDesignsBindingSource)).BeginInit();
            this.grpName.SuspendLayout();
            this.grpPersonalizations.SuspendLayout();
            this.groupBoxPinPersonalization.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "National award name:";
            // 
            // txtLineage
            // 
            this.txtLineage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EngravedLineage", true));
            this.txtLineage.Location = new System.Drawing.Point(557, 19);
            this.txtLineage.Name = "txtLineage";
            this.txtLineage.Size = new System.Drawing.Size(100, 20);
            this.txtLineage.TabIndex = 7;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.NationalAwardOrderingViewModel);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(504, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Jr/Sr/III:";
            // 
            // txtInitial
            // 
            this.txtInitial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EngravedMiddleInit", true));
            this.txtInitial.Location = new System.Drawing.Point(385, 19);
            this.txtInitial.Name = "txtInitial";
            this.txtInitial.Size = new System.Drawing.Size(100, 20);
            this.txtInitial.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(345, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Initial:";
            // 
            // txtFirstName
            // 
            this.txtFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EngravedFirstName", true));
            this.txtFirstName.Location = new System.Drawing.Point(227, 19);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(100, 20);
            this.txtFirstName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(192, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "First:";
            // 
            // txtLastName
            // 
            this.txtLastName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EngravedLastName", true));
            this.txtLastName.Location = new System.Drawing.Point(71, 19);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(100, 20);
            this.txtLastName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Last name:";
            // 
            // chkAddPersonalization
            // 
            this.chkAddPersonalization.AutoSize = true;
            this.chkAddPersonalization.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AddPersonalizations", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAddPersonalization.Location = new System.Drawing.Point(21, 121);
            this.chkAddPersonalization.Name = "chkAddPersonalization";
            this.chkAddPersonalization.Size = new System.Drawing.Size(119, 17);
            this.chkAddPersonalization.TabIndex = 3;
            this.chkAddPersonalization.Text = "Add Personalization";
            this.chkAddPersonalization.UseVisualStyleBackColor = true;
            this.chkAddPersonalization.CheckedChanged += new System.EventHandler(this.chkAddPersonalization_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Ring size:";
            // 
            // cboRingSize
            // 
            this.cboRingSize.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedRingSize", true));
            this.cboRingSize.DataSource = this.ringSizesBindingSource;
            this.cboRingSize.DisplayMember = "Name";
            this.cboRingSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRingSize.FormattingEnabled = true;
            this.cboRingSize.Location = new System.Drawing.Point(92, 94);
            this.cboRingSize.Name = "cboRingSize";
            this.cboRingSize.Size = new System.Drawing.Size(121, 21);
            this.cboRingSize.TabIndex = 5;
            this.cboRingSize.ValueMember = "Code";
            // 
            // ringSizesBindingSource
            // 
            this.ringSizesBindingSource.DataMember = "RingSizes";
            this.ringSizesBindingSource.DataSource = this.bindingSource1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Ring Personalization Line 1:";
            // 
            // txtRingPersonalization1
            // 
            this.txtRingPersonalization1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRingPersonalization1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RingPersonalization1", true));
            this.txtRingPersonalization1.Location = new System.Drawing.Point(150, 19);
            this.txtRingPersonalization1.MaxLength = 9;
            this.txtRingPersonalization1.Name = "txtRingPersonalization1";
            this.txtRingPersonalization1.Size = new System.Drawing.Size(121, 20);
            this.txtRingPersonalization1.TabIndex = 0;
            // 
            // txtRingPersonalization2
            // 
            this.txtRingPersonalization2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRingPersonalization2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "RingPersonalization2", true));
            this.txtRingPersonalization2.Location = new System.Drawing.Point(421, 19);
            this.txtRingPersonalization2.MaxLength = 9;
            this.txtRingPersonalization2.Name = "txtRingPersonalization2";
            this.txtRingPersonalization2.Size = new System.Drawing.Size(121, 20);
            this.txtRingPersonalization2.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(277, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(138, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Ring Personalization Line 2:";
            // 
            // txtNumberOfScores
            // 
            this.txtNumberOfScores.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NumberOfScores", true));
            this.txtNumberOfScores.Location = new System.Drawing.Point(649, 19);
            this.txtNumberOfScores.MaxLength = 5;
            this.txtNumberOfScores.Name = "txtNumberOfScores";
            this.txtNumberOfScores.Size = new System.Drawing.Size(53, 20);
            this.txtNumberOfScores.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(548, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Number of Scores:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Top Design:";
            // 
            // cboTopDesigns
            // 
            this.cboTopDesigns.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedTopDesign", true));
            this.cboTopDesigns.DataSource = this.topDesignsBindingSource;
            this.cboTopDesigns.DisplayMember = "Name";
            this.cboTopDesigns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTopDesigns.FormattingEnabled = true;
            this.cboTopDesigns.Location = new System.Drawing.Point(89, 19);
            this.cboTopDesigns.Name = "cboTopDesigns";
            this.cboTopDesigns.Size = new System.Drawing.Size(191, 21);
            this.cboTopDesigns.TabIndex = 3;
            this.cboTopDesigns.ValueMember = "Code";
            this.cboTopDesigns.SelectedIndexChanged += new System.EventHandler(this.cboTopDesigns_SelectedIndexChanged);
            // 
            // topDesignsBindingSource
            // 
            this.topDesignsBindingSource.DataMember = "TopDesigns";
            this.topDesignsBindingSource.DataSource = this.bindingSource1;
            // 
            // chkMemberSigned
            // 
            this.chkMemberSigned.AutoSize = true;
            this.chkMemberSigned.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AwardChoiceSignedByBowler", true));
            this.chkMemberSigned.Location = new System.Drawing.Point(15, 277);
            this.chkMemberSigned.Name = "chkMemberSigned";
            this.chkMemberSigned.Size = new System.Drawing.Size(444, 17);
            this.chkMemberSigned.TabIndex = 22;
            this.chkMemberSigned.Text = "Member signed application verifying choice of award, spelling of name, and size o" +
    "f award";
            this.chkMemberSigned.UseVisualStyleBackColor = true;
            // 
            // grpName
            // 
            this.grpName.Controls.Add(this.txtLineage);
            this.grpName.Controls.Add(this.txtLastName);
            this.grpName.Controls.Add(this.label5);
            this.grpName.Controls.Add(this.label2);
            this.grpName.Controls.Add(this.txtInitial);
            this.grpName.Controls.Add(this.label3);
            this.grpName.Controls.Add(this.label4);
            this.grpName.Controls.Add(this.txtFirstName);
            this.grpName.Location = new System.Drawing.Point(12, 35);
            this.grpName.Name = "grpName";
            this.grpName.Size = new System.Drawing.Size(714, 53);
            this.grpName.TabIndex = 23;
            this.grpName.TabStop = false;
            this.grpName.Text = "Name as it will appear on the award";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(570, 274);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(651, 274);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtAwardName
            // 
            this.txtAwardName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalAwardName", true));
            this.txtAwardName.Enabled = false;
            this.txtAwardName.Location = new System.Drawing.Point(128, 9);
            this.txtAwardName.Name = "txtAwardName";
            this.txtAwardName.Size = new System.Drawing.Size(373, 20);
            this.txtAwardName.TabIndex = 26;
            // 
            // grpPersonalizations
            // 
            this.grpPersonalizations.AutoSize = true;
            this.grpPersonalizations.Controls.Add(this.txtRingPersonalization2);
            this.grpPersonalizations.Controls.Add(this.label7);
            this.grpPersonalizations.Controls.Add(this.txtRingPersonalization1);
            this.grpPersonalizations.Controls.Add(this.label8);
            this.grpPersonalizations.Controls.Add(this.label9);
            this.grpPersonalizations.Controls.Add(this.txtNumberOfScores);
            this.grpPersonalizations.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bindingSource1, "IsAddPersonalizationsReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.grpPersonalizations.Location = new System.Drawing.Point(12, 144);
            this.grpPersonalizations.Name = "grpPersonalizations";
            this.grpPersonalizations.Size = new System.Drawing.Size(714, 58);
            this.grpPersonalizations.TabIndex = 27;
            this.grpPersonalizations.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(319, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Pin Personalization";
            // 
            // txtPinPersonalization
            // 
            this.txtPinPersonalization.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PinPersonalization", true));
            this.txtPinPersonalization.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsPinPersonalizationEnabled", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtPinPersonalization.Location = new System.Drawing.Point(430, 19);
            this.txtPinPersonalization.MaxLength = 3;
            this.txtPinPersonalization.Name = "txtPinPersonalization";
            this.txtPinPersonalization.Size = new System.Drawing.Size(121, 20);
            this.txtPinPersonalization.TabIndex = 4;
            // 
            // groupBoxPinPersonalization
            // 
            this.groupBoxPinPersonalization.Controls.Add(this.txtPinPersonalization);
            this.groupBoxPinPersonalization.Controls.Add(this.label10);
            this.groupBoxPinPersonalization.Controls.Add(this.label11);
            this.groupBoxPinPersonalization.Controls.Add(this.cboTopDesigns);
            this.groupBoxPinPersonalization.Location = new System.Drawing.Point(12, 209);
            this.groupBoxPinPersonalization.Name = "groupBoxPinPersonalization";
            this.groupBoxPinPersonalization.Size = new System.Drawing.Size(714, 56);
            this.groupBoxPinPersonalization.TabIndex = 28;
            this.groupBoxPinPersonalization.TabStop = false;
            // 
            // NationalAwardOrdering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(754, 315);
            this.Controls.Add(this.groupBoxPinPersonalization);
            this.Controls.Add(this.grpPersonalizations);
            this.Controls.Add(this.txtAwardName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpName);
            this.Controls.Add(this.chkMemberSigned);
            this.Controls.Add(this.cboRingSize);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkAddPersonalization);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(200, 75);
            this.Name = "NationalAwardOrdering";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "National Award Ordering Information";
            this.Title = "National Award Ordering Information";
            this.Load += new System.EventHandler(this.NationalAwardOrdering_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ringSizesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topDesignsBindingSource)).EndInit();
            this.grpName.ResumeLayout(false);
            this.grpName.PerformLayout();
            this.grpPersonalizations.ResumeLayout(false);
            this.grpPersonalizations.PerformLayout();
            this.groupBoxPinPersonalization.ResumeLayout(false);
            this.groupBoxPinPersonalization.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLineage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtInitial;
        private System.Windows.Forms.CheckBox chkAddPersonalization;
        private System.Windows.Forms.Label label6;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox cboRingSize;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRingPersonalization1;
        private System.Windows.Forms.TextBox txtRingPersonalization2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNumberOfScores;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox cboTopDesigns;
        private System.Windows.Forms.CheckBox chkMemberSigned;
        private FENROVANGroupBox grpName;
        private System.Windows.Forms.BindingSource bindingSource1;
        private FENROVANActionButton btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtAwardName;
        private System.Windows.Forms.BindingSource ringSizesBindingSource;
        private System.Windows.Forms.BindingSource topDesignsBindingSource;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox grpPersonalizations;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPinPersonalization;
        private System.Windows.Forms.GroupBox groupBoxPinPersonalization;
    }
}
