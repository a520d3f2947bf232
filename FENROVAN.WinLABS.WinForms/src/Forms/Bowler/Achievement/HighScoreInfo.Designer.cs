namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    partial class HighScoreInfo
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
            this.handsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelMakeOfBall = new System.Windows.Forms.Label();
            this.comboBoxBallManufacturer = new System.Windows.Forms.ComboBox();
            this.labelModelOfBall = new System.Windows.Forms.Label();
            this.textBoxModelOfBall = new System.Windows.Forms.TextBox();
            this.checkBoxSerialNumberOnBall = new System.Windows.Forms.CheckBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.labelHand = new System.Windows.Forms.Label();
            this.comboBoxHand = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.groupBoxHomeAssociation = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelHomeAssociationNumber = new System.Windows.Forms.Label();
            this.textBoxHomeAssociationNumber = new System.Windows.Forms.TextBox();
            this.labelHomeAssociationAffiliation = new System.Windows.Forms.Label();
            this.textBoxHomeAssociationAffiliation = new System.Windows.Forms.TextBox();
            this.buttonSearchAssociation = new System.Windows.Forms.Button();
            this.labelHomeAssociationName = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.handsBindingSource)).BeginInit();
            this.groupBoxHomeAssociation.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMakeOfBall
            // 
            this.labelMakeOfBall.AutoSize = true;
            this.labelMakeOfBall.Location = new System.Drawing.Point(12, 15);
            this.labelMakeOfBall.Name = "labelMakeOfBall";
            this.labelMakeOfBall.Size = new System.Drawing.Size(110, 13);
            this.labelMakeOfBall.TabIndex = 0;
            this.labelMakeOfBall.Text = "Ball manufacturer:";
            // 
            // comboBoxBallManufacturer
            // 
            this.comboBoxBallManufacturer.FormattingEnabled = true;
            this.comboBoxBallManufacturer.Location = new System.Drawing.Point(130, 12);
            this.comboBoxBallManufacturer.Name = "comboBoxBallManufacturer";
            this.comboBoxBallManufacturer.Size = new System.Drawing.Size(200, 21);
            this.comboBoxBallManufacturer.TabIndex = 1;
            // 
            // labelModelOfBall
            // 
            this.labelModelOfBall.AutoSize = true;
            this.labelModelOfBall.Location = new System.Drawing.Point(12, 43);
            this.labelModelOfBall.Name = "labelModelOfBall";
            this.labelModelOfBall.Size = new System.Drawing.Size(68, 13);
            this.labelModelOfBall.TabIndex = 2;
            this.labelModelOfBall.Text = "Ball model:";
            // 
            // textBoxModelOfBall
            // 
            this.textBoxModelOfBall.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ModelOfBall", true));
            this.textBoxModelOfBall.Location = new System.Drawing.Point(130, 40);
            this.textBoxModelOfBall.Name = "textBoxModelOfBall";
            this.textBoxModelOfBall.Size = new System.Drawing.Size(200, 20);
            this.textBoxModelOfBall.TabIndex = 3;
            this.textBoxModelOfBall.MaxLength = 20;
            // 
            // checkBoxSerialNumberOnBall
            // 
            this.checkBoxSerialNumberOnBall.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "SerialNumberOnBall", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxSerialNumberOnBall.AutoSize = true;
            this.checkBoxSerialNumberOnBall.Location = new System.Drawing.Point(12, 70);
            this.checkBoxSerialNumberOnBall.Name = "checkBoxSerialNumberOnBall";
            this.checkBoxSerialNumberOnBall.TabIndex = 4;
            this.checkBoxSerialNumberOnBall.Text = "Serial number on ball";
            this.checkBoxSerialNumberOnBall.UseVisualStyleBackColor = true;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(180, 71);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(86, 13);
            this.labelSerialNumber.TabIndex = 5;
            this.labelSerialNumber.Text = "Serial number:";
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SerialNumber", true));
            this.textBoxSerialNumber.Location = new System.Drawing.Point(270, 68);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Size = new System.Drawing.Size(150, 20);
            this.textBoxSerialNumber.TabIndex = 6;
            this.textBoxSerialNumber.MaxLength = 15;
            // 
            // labelHand
            // 
            this.labelHand.AutoSize = true;
            this.labelHand.Location = new System.Drawing.Point(12, 101);
            this.labelHand.Name = "labelHand";
            this.labelHand.Size = new System.Drawing.Size(62, 13);
            this.labelHand.TabIndex = 7;
            this.labelHand.Text = "Hand used:";
            // 
            // comboBoxHand
            // 
            this.comboBoxHand.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "HandUsed", true));
            this.comboBoxHand.DataSource = this.handsBindingSource;
            this.comboBoxHand.DisplayMember = "Name";
            this.comboBoxHand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHand.FormattingEnabled = true;
            this.comboBoxHand.Location = new System.Drawing.Point(130, 98);
            this.comboBoxHand.Name = "comboBoxHand";
            this.comboBoxHand.Size = new System.Drawing.Size(120, 21);
            this.comboBoxHand.TabIndex = 8;
            this.comboBoxHand.ValueMember = "Code";
            // 
            // groupBoxHomeAssociation
            // 
            this.groupBoxHomeAssociation.Controls.Add(this.labelHomeAssociationNumber);
            this.groupBoxHomeAssociation.Controls.Add(this.textBoxHomeAssociationNumber);
            this.groupBoxHomeAssociation.Controls.Add(this.labelHomeAssociationAffiliation);
            this.groupBoxHomeAssociation.Controls.Add(this.textBoxHomeAssociationAffiliation);
            this.groupBoxHomeAssociation.Controls.Add(this.buttonSearchAssociation);
            this.groupBoxHomeAssociation.Controls.Add(this.labelHomeAssociationName);
            this.groupBoxHomeAssociation.Location = new System.Drawing.Point(12, 128);
            this.groupBoxHomeAssociation.Name = "groupBoxHomeAssociation";
            this.groupBoxHomeAssociation.Size = new System.Drawing.Size(456, 80);
            this.groupBoxHomeAssociation.TabIndex = 9;
            this.groupBoxHomeAssociation.TabStop = false;
            this.groupBoxHomeAssociation.Text = "Bowler home association";
            // 
            // labelHomeAssociationNumber
            // 
            this.labelHomeAssociationNumber.AutoSize = true;
            this.labelHomeAssociationNumber.Location = new System.Drawing.Point(10, 23);
            this.labelHomeAssociationNumber.Name = "labelHomeAssociationNumber";
            this.labelHomeAssociationNumber.Size = new System.Drawing.Size(44, 13);
            this.labelHomeAssociationNumber.TabIndex = 0;
            this.labelHomeAssociationNumber.Text = "Number:";
            // 
            // textBoxHomeAssociationNumber
            // 
            this.textBoxHomeAssociationNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BowlerHomeAssociationNumber", true));
            this.textBoxHomeAssociationNumber.Location = new System.Drawing.Point(70, 20);
            this.textBoxHomeAssociationNumber.Name = "textBoxHomeAssociationNumber";
            this.textBoxHomeAssociationNumber.Size = new System.Drawing.Size(70, 20);
            this.textBoxHomeAssociationNumber.TabIndex = 1;
            // 
            // labelHomeAssociationAffiliation
            // 
            this.labelHomeAssociationAffiliation.AutoSize = true;
            this.labelHomeAssociationAffiliation.Location = new System.Drawing.Point(160, 23);
            this.labelHomeAssociationAffiliation.Name = "labelHomeAssociationAffiliation";
            this.labelHomeAssociationAffiliation.Size = new System.Drawing.Size(74, 13);
            this.labelHomeAssociationAffiliation.TabIndex = 2;
            this.labelHomeAssociationAffiliation.Text = "Affiliation:";
            // 
            // textBoxHomeAssociationAffiliation
            // 
            this.textBoxHomeAssociationAffiliation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BowlerHomeAssocAffiliation", true));
            this.textBoxHomeAssociationAffiliation.Location = new System.Drawing.Point(230, 20);
            this.textBoxHomeAssociationAffiliation.Name = "textBoxHomeAssociationAffiliation";
            this.textBoxHomeAssociationAffiliation.Size = new System.Drawing.Size(30, 20);
            this.textBoxHomeAssociationAffiliation.TabIndex = 3;
            this.textBoxHomeAssociationAffiliation.MaxLength = 1;
            // 
            // buttonSearchAssociation
            // 
            this.buttonSearchAssociation.Location = new System.Drawing.Point(370, 19);
            this.buttonSearchAssociation.Name = "buttonSearchAssociation";
            this.buttonSearchAssociation.Size = new System.Drawing.Size(60, 23);
            this.buttonSearchAssociation.TabIndex = 4;
            this.buttonSearchAssociation.Text = "Find";
            this.buttonSearchAssociation.UseVisualStyleBackColor = true;
            this.buttonSearchAssociation.Click += new System.EventHandler(this.buttonSearchAssociation_Click);
            // 
            // labelHomeAssociationName
            // 
            this.labelHomeAssociationName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "HomeAssociationName", true));
            this.labelHomeAssociationName.Location = new System.Drawing.Point(10, 53);
            this.labelHomeAssociationName.Name = "labelHomeAssociationName";
            this.labelHomeAssociationName.Size = new System.Drawing.Size(420, 13);
            this.labelHomeAssociationName.TabIndex = 5;
            this.labelHomeAssociationName.Text = "";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(312, 222);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(393, 222);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 11;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.HighScoreInfoViewModel);
            // 
            // handsBindingSource
            // 
            this.handsBindingSource.DataMember = "Hands";
            this.handsBindingSource.DataSource = this.bindingSource1;
            // 
            // HighScoreInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxHomeAssociation);
            this.Controls.Add(this.comboBoxHand);
            this.Controls.Add(this.labelHand);
            this.Controls.Add(this.textBoxSerialNumber);
            this.Controls.Add(this.labelSerialNumber);
            this.Controls.Add(this.checkBoxSerialNumberOnBall);
            this.Controls.Add(this.textBoxModelOfBall);
            this.Controls.Add(this.labelModelOfBall);
            this.Controls.Add(this.comboBoxBallManufacturer);
            this.Controls.Add(this.labelMakeOfBall);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HighScoreInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "High Score Information";
            this.Load += new System.EventHandler(this.HighScoreInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.handsBindingSource)).EndInit();
            this.groupBoxHomeAssociation.ResumeLayout(false);
            this.groupBoxHomeAssociation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource handsBindingSource;
        private System.Windows.Forms.Label labelMakeOfBall;
        private System.Windows.Forms.ComboBox comboBoxBallManufacturer;
        private System.Windows.Forms.Label labelModelOfBall;
        private System.Windows.Forms.TextBox textBoxModelOfBall;
        private System.Windows.Forms.CheckBox checkBoxSerialNumberOnBall;
        private System.Windows.Forms.Label labelSerialNumber;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.Label labelHand;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxHand;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxHomeAssociation;
        private System.Windows.Forms.Label labelHomeAssociationNumber;
        private System.Windows.Forms.TextBox textBoxHomeAssociationNumber;
        private System.Windows.Forms.Label labelHomeAssociationAffiliation;
        private System.Windows.Forms.TextBox textBoxHomeAssociationAffiliation;
        private System.Windows.Forms.Button buttonSearchAssociation;
        private System.Windows.Forms.Label labelHomeAssociationName;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
