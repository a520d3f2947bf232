namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class TournamentViewCheck
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label0 = new System.Windows.Forms.Label();
            this.textBoxEntryNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCheckNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCheckDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCheckPayee = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCheckAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCheckMemo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxAddress3 = new System.Windows.Forms.TextBox();
            this.textBoxAddress4 = new System.Windows.Forms.TextBox();
            this.textBoxAddress5 = new System.Windows.Forms.TextBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.comboBoxStatus = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.PrintCheckDetailViewModel);
            // 
            // statusesBindingSource
            // 
            this.statusesBindingSource.DataMember = "CheckStatuses";
            this.statusesBindingSource.DataSource = this.bindingSource1;
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Location = new System.Drawing.Point(8, 15);
            this.label0.Name = "label0";
            this.label0.TabIndex = 0;
            this.label0.Text = "Entry:";
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EntryNumber", true));
            this.textBoxEntryNumber.ReadOnly = true;
            this.textBoxEntryNumber.Location = new System.Drawing.Point(110, 12);
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Size = new System.Drawing.Size(290, 20);
            this.textBoxEntryNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 41);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "Check number:";
            // 
            // textBoxCheckNumber
            // 
            this.textBoxCheckNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckNumber", true));
            this.textBoxCheckNumber.Location = new System.Drawing.Point(110, 38);
            this.textBoxCheckNumber.Name = "textBoxCheckNumber";
            this.textBoxCheckNumber.Size = new System.Drawing.Size(290, 20);
            this.textBoxCheckNumber.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 67);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Check date:";
            // 
            // textBoxCheckDate
            // 
            this.textBoxCheckDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckDate", true));
            this.textBoxCheckDate.Location = new System.Drawing.Point(110, 64);
            this.textBoxCheckDate.Name = "textBoxCheckDate";
            this.textBoxCheckDate.Size = new System.Drawing.Size(290, 20);
            this.textBoxCheckDate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 93);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "Payee:";
            // 
            // textBoxCheckPayee
            // 
            this.textBoxCheckPayee.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckPayee", true));
            this.textBoxCheckPayee.Location = new System.Drawing.Point(110, 90);
            this.textBoxCheckPayee.Name = "textBoxCheckPayee";
            this.textBoxCheckPayee.Size = new System.Drawing.Size(290, 20);
            this.textBoxCheckPayee.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 119);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "Amount:";
            // 
            // textBoxCheckAmount
            // 
            this.textBoxCheckAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckAmount", true));
            this.textBoxCheckAmount.Location = new System.Drawing.Point(110, 116);
            this.textBoxCheckAmount.Name = "textBoxCheckAmount";
            this.textBoxCheckAmount.Size = new System.Drawing.Size(290, 20);
            this.textBoxCheckAmount.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 145);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "Memo:";
            // 
            // textBoxCheckMemo
            // 
            this.textBoxCheckMemo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckMemo", true));
            this.textBoxCheckMemo.Location = new System.Drawing.Point(110, 142);
            this.textBoxCheckMemo.Name = "textBoxCheckMemo";
            this.textBoxCheckMemo.Size = new System.Drawing.Size(290, 20);
            this.textBoxCheckMemo.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 171);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "Address:";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address1", true));
            this.textBoxAddress1.Location = new System.Drawing.Point(110, 168);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(290, 20);
            this.textBoxAddress1.TabIndex = 13;
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address2", true));
            this.textBoxAddress2.Location = new System.Drawing.Point(110, 194);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(290, 20);
            this.textBoxAddress2.TabIndex = 14;
            // 
            // textBoxAddress3
            // 
            this.textBoxAddress3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address3", true));
            this.textBoxAddress3.Location = new System.Drawing.Point(110, 220);
            this.textBoxAddress3.Name = "textBoxAddress3";
            this.textBoxAddress3.Size = new System.Drawing.Size(290, 20);
            this.textBoxAddress3.TabIndex = 15;
            // 
            // textBoxAddress4
            // 
            this.textBoxAddress4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address4", true));
            this.textBoxAddress4.Location = new System.Drawing.Point(110, 246);
            this.textBoxAddress4.Name = "textBoxAddress4";
            this.textBoxAddress4.Size = new System.Drawing.Size(290, 20);
            this.textBoxAddress4.TabIndex = 16;
            // 
            // textBoxAddress5
            // 
            this.textBoxAddress5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address5", true));
            this.textBoxAddress5.Location = new System.Drawing.Point(110, 272);
            this.textBoxAddress5.Name = "textBoxAddress5";
            this.textBoxAddress5.Size = new System.Drawing.Size(290, 20);
            this.textBoxAddress5.TabIndex = 17;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(8, 301);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 18;
            this.labelStatus.Text = "Status:";
            // 
            // comboBoxStatus
            // 
            this.comboBoxStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "TrnChkStatus", true));
            this.comboBoxStatus.DataSource = this.statusesBindingSource;
            this.comboBoxStatus.DisplayMember = "Name";
            this.comboBoxStatus.ValueMember = "Code";
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.Location = new System.Drawing.Point(110, 298);
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size(150, 21);
            this.comboBoxStatus.TabIndex = 19;
            // 
            // buttonOK
            // 
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Location = new System.Drawing.Point(244, 348);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 20;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Location = new System.Drawing.Point(325, 348);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 21;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // TournamentViewCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label0);
            this.Controls.Add(this.textBoxEntryNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCheckNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxCheckDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxCheckPayee);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxCheckAmount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxCheckMemo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxAddress1);
            this.Controls.Add(this.textBoxAddress2);
            this.Controls.Add(this.textBoxAddress3);
            this.Controls.Add(this.textBoxAddress4);
            this.Controls.Add(this.textBoxAddress5);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.comboBoxStatus);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "TournamentViewCheck";
            this.ClientSize = new System.Drawing.Size(420, 380);
            this.Text = "Check";
            this.Load += new System.EventHandler(this.TournamentViewCheck_Load);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource statusesBindingSource;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.TextBox textBoxEntryNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCheckNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxCheckDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxCheckPayee;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxCheckAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxCheckMemo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.TextBox textBoxAddress3;
        private System.Windows.Forms.TextBox textBoxAddress4;
        private System.Windows.Forms.TextBox textBoxAddress5;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ComboBox comboBoxStatus;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
