namespace FENROVAN.WinLABS.WinForms.Forms.League
{
    partial class LeagueRegisterDetail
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
            this.paymentMethodsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTimePickerTransactionDate = new System.Windows.Forms.DateTimePicker();
            this.radioButtonPayment = new System.Windows.Forms.RadioButton();
            this.radioButtonCredit = new System.Windows.Forms.RadioButton();
            this.labelMethod = new System.Windows.Forms.Label();
            this.comboBoxMethod = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.labelTransactionType = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentMethodsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(12, 15);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(32, 13);
            this.labelDate.TabIndex = 0;
            this.labelDate.Text = "Date:";
            // 
            // dateTimePickerTransactionDate
            // 
            this.dateTimePickerTransactionDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "TransactionDate", true));
            this.dateTimePickerTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTransactionDate.Location = new System.Drawing.Point(100, 12);
            this.dateTimePickerTransactionDate.Name = "dateTimePickerTransactionDate";
            this.dateTimePickerTransactionDate.Size = new System.Drawing.Size(104, 20);
            this.dateTimePickerTransactionDate.TabIndex = 1;
            // 
            // radioButtonPayment
            // 
            this.radioButtonPayment.Location = new System.Drawing.Point(100, 43);
            this.radioButtonPayment.Name = "radioButtonPayment";
            this.radioButtonPayment.Size = new System.Drawing.Size(73, 17);
            this.radioButtonPayment.TabIndex = 2;
            this.radioButtonPayment.TabStop = true;
            this.radioButtonPayment.Text = "Payment";
            this.radioButtonPayment.UseVisualStyleBackColor = true;
            this.radioButtonPayment.CheckedChanged += new System.EventHandler(this.radioButtonPayment_CheckedChanged);
            // 
            // radioButtonCredit
            // 
            this.radioButtonCredit.Location = new System.Drawing.Point(190, 43);
            this.radioButtonCredit.Name = "radioButtonCredit";
            this.radioButtonCredit.Size = new System.Drawing.Size(66, 17);
            this.radioButtonCredit.TabIndex = 3;
            this.radioButtonCredit.TabStop = true;
            this.radioButtonCredit.Text = "Charge";
            this.radioButtonCredit.UseVisualStyleBackColor = true;
            this.radioButtonCredit.CheckedChanged += new System.EventHandler(this.radioButtonCredit_CheckedChanged);
            // 
            // labelMethod
            // 
            this.labelMethod.AutoSize = true;
            this.labelMethod.Location = new System.Drawing.Point(12, 73);
            this.labelMethod.Name = "labelMethod";
            this.labelMethod.Size = new System.Drawing.Size(44, 13);
            this.labelMethod.TabIndex = 4;
            this.labelMethod.Text = "Method:";
            // 
            // comboBoxMethod
            // 
            this.comboBoxMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSource1, "Method", true));
            this.comboBoxMethod.DataSource = this.paymentMethodsBindingSource;
            this.comboBoxMethod.DisplayMember = "Name";
            this.comboBoxMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMethod.FormattingEnabled = true;
            this.comboBoxMethod.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "CanChangeMethod", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.comboBoxMethod.Location = new System.Drawing.Point(100, 70);
            this.comboBoxMethod.Name = "comboBoxMethod";
            this.comboBoxMethod.Size = new System.Drawing.Size(150, 21);
            this.comboBoxMethod.TabIndex = 5;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(12, 101);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(74, 13);
            this.labelDescription.TabIndex = 6;
            this.labelDescription.Text = "Description:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Description", true));
            this.textBoxDescription.Location = new System.Drawing.Point(100, 98);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(300, 20);
            this.textBoxDescription.TabIndex = 7;
            this.textBoxDescription.MaxLength = 50;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(12, 129);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(44, 13);
            this.labelAmount.TabIndex = 8;
            this.labelAmount.Text = "Amount:";
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Amount", true));
            this.textBoxAmount.Location = new System.Drawing.Point(100, 126);
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(100, 20);
            this.textBoxAmount.TabIndex = 9;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(12, 157);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(32, 13);
            this.labelType.TabIndex = 10;
            this.labelType.Text = "Type:";
            // 
            // labelTransactionType
            // 
            this.labelTransactionType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TransactionType", true));
            this.labelTransactionType.Location = new System.Drawing.Point(100, 157);
            this.labelTransactionType.Name = "labelTransactionType";
            this.labelTransactionType.Size = new System.Drawing.Size(200, 13);
            this.labelTransactionType.TabIndex = 11;
            this.labelTransactionType.Text = "";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(252, 195);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(333, 195);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.LeagueRegisterDetailViewModel);
            // 
            // paymentMethodsBindingSource
            // 
            this.paymentMethodsBindingSource.DataMember = "PaymentMethods";
            this.paymentMethodsBindingSource.DataSource = this.bindingSource1;
            // 
            // LeagueRegisterDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 235);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelTransactionType);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.textBoxAmount);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.comboBoxMethod);
            this.Controls.Add(this.labelMethod);
            this.Controls.Add(this.radioButtonCredit);
            this.Controls.Add(this.radioButtonPayment);
            this.Controls.Add(this.dateTimePickerTransactionDate);
            this.Controls.Add(this.labelDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LeagueRegisterDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "League Register Transaction";
            this.Load += new System.EventHandler(this.LeagueRegisterDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentMethodsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource paymentMethodsBindingSource;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerTransactionDate;
        private System.Windows.Forms.RadioButton radioButtonPayment;
        private System.Windows.Forms.RadioButton radioButtonCredit;
        private System.Windows.Forms.Label labelMethod;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxMethod;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox textBoxAmount;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelTransactionType;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
