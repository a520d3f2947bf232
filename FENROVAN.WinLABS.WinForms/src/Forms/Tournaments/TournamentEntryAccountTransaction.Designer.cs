namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class TournamentEntryAccountTransaction
    {
        private System.ComponentModel.IContainer components = null;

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
            this.groupBoxMain = new System.Windows.Forms.GroupBox();
            this.fenrovanComboBoxMethod = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.paymentMethodsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateTimePickerTransactionDate = new System.Windows.Forms.DateTimePicker();
            this.textBoxPayment = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelDebit = new System.Windows.Forms.Label();
            this.textBoxRefund = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelCredit = new System.Windows.Forms.Label();
            this.radioButtonRefund = new System.Windows.Forms.RadioButton();
            this.radioButtonPayment = new System.Windows.Forms.RadioButton();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelMethod = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentMethodsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.Controls.Add(this.fenrovanComboBoxMethod);
            this.groupBoxMain.Controls.Add(this.dateTimePickerTransactionDate);
            this.groupBoxMain.Controls.Add(this.textBoxPayment);
            this.groupBoxMain.Controls.Add(this.labelDebit);
            this.groupBoxMain.Controls.Add(this.textBoxRefund);
            this.groupBoxMain.Controls.Add(this.labelCredit);
            this.groupBoxMain.Controls.Add(this.radioButtonRefund);
            this.groupBoxMain.Controls.Add(this.radioButtonPayment);
            this.groupBoxMain.Controls.Add(this.textBoxDescription);
            this.groupBoxMain.Controls.Add(this.labelDescription);
            this.groupBoxMain.Controls.Add(this.labelMethod);
            this.groupBoxMain.Controls.Add(this.labelDate);
            this.groupBoxMain.Location = new System.Drawing.Point(49, 12);
            this.groupBoxMain.Name = "groupBoxMain";
            this.groupBoxMain.Size = new System.Drawing.Size(233, 188);
            this.groupBoxMain.TabIndex = 0;
            this.groupBoxMain.TabStop = false;
            // 
            // fenrovanComboBoxMethod
            // 
            this.fenrovanComboBoxMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Method", true));
            this.fenrovanComboBoxMethod.DataSource = this.paymentMethodsBindingSource;
            this.fenrovanComboBoxMethod.DisplayMember = "Name";
            this.fenrovanComboBoxMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fenrovanComboBoxMethod.FormattingEnabled = true;
            this.fenrovanComboBoxMethod.Location = new System.Drawing.Point(84, 47);
            this.fenrovanComboBoxMethod.Name = "fenrovanComboBoxMethod";
            this.fenrovanComboBoxMethod.Size = new System.Drawing.Size(105, 21);
            this.fenrovanComboBoxMethod.TabIndex = 2;
            this.fenrovanComboBoxMethod.ValueMember = "Code";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentEntryAccountTransactionViewModel);
            // 
            // paymentMethodsBindingSource
            // 
            this.paymentMethodsBindingSource.DataMember = "PaymentMethods";
            this.paymentMethodsBindingSource.DataSource = this.bindingSource1;
            // 
            // dateTimePickerTransactionDate
            // 
            this.dateTimePickerTransactionDate.CustomFormat = "MM/dd/yyyy";
            this.dateTimePickerTransactionDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "TransactionDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
            this.dateTimePickerTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTransactionDate.Location = new System.Drawing.Point(84, 16);
            this.dateTimePickerTransactionDate.Name = "dateTimePickerTransactionDate";
            this.dateTimePickerTransactionDate.Size = new System.Drawing.Size(105, 20);
            this.dateTimePickerTransactionDate.TabIndex = 1;
            // 
            // textBoxPayment
            // 
            this.textBoxPayment.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "PaymentAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBoxPayment.DecimalPlaces = 2;
            this.textBoxPayment.DisplayAsCurrency = true;
            this.textBoxPayment.Location = new System.Drawing.Point(84, 112);
            this.textBoxPayment.Name = "textBoxPayment";
            this.textBoxPayment.Size = new System.Drawing.Size(60, 20);
            this.textBoxPayment.TabIndex = 5;
            this.textBoxPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPayment.UseSpinButton = false;
            this.textBoxPayment.Value = null;
            this.textBoxPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPayment_KeyPress);
            // 
            // labelDebit
            // 
            this.labelDebit.AutoSize = true;
            this.labelDebit.Location = new System.Drawing.Point(150, 149);
            this.labelDebit.Name = "labelDebit";
            this.labelDebit.Size = new System.Drawing.Size(38, 13);
            this.labelDebit.TabIndex = 11;
            this.labelDebit.Text = "(Debit)";
            // 
            // textBoxRefund
            // 
            this.textBoxRefund.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "RefundAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBoxRefund.DecimalPlaces = 2;
            this.textBoxRefund.DisplayAsCurrency = true;
            this.textBoxRefund.Location = new System.Drawing.Point(84, 144);
            this.textBoxRefund.Name = "textBoxRefund";
            this.textBoxRefund.Size = new System.Drawing.Size(60, 20);
            this.textBoxRefund.TabIndex = 7;
            this.textBoxRefund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRefund.UseSpinButton = false;
            this.textBoxRefund.Value = null;
            this.textBoxRefund.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRefund_KeyPress);
            // 
            // labelCredit
            // 
            this.labelCredit.AutoSize = true;
            this.labelCredit.Location = new System.Drawing.Point(149, 117);
            this.labelCredit.Name = "labelCredit";
            this.labelCredit.Size = new System.Drawing.Size(40, 13);
            this.labelCredit.TabIndex = 9;
            this.labelCredit.Text = "(Credit)";
            // 
            // radioButtonRefund
            // 
            this.radioButtonRefund.AutoSize = true;
            this.radioButtonRefund.Location = new System.Drawing.Point(14, 147);
            this.radioButtonRefund.Name = "radioButtonRefund";
            this.radioButtonRefund.Size = new System.Drawing.Size(63, 17);
            this.radioButtonRefund.TabIndex = 6;
            this.radioButtonRefund.TabStop = true;
            this.radioButtonRefund.Text = "Refund:";
            this.radioButtonRefund.UseVisualStyleBackColor = true;
            // 
            // radioButtonPayment
            // 
            this.radioButtonPayment.AutoSize = true;
            this.radioButtonPayment.Location = new System.Drawing.Point(14, 115);
            this.radioButtonPayment.Name = "radioButtonPayment";
            this.radioButtonPayment.Size = new System.Drawing.Size(69, 17);
            this.radioButtonPayment.TabIndex = 4;
            this.radioButtonPayment.TabStop = true;
            this.radioButtonPayment.Text = "Payment:";
            this.radioButtonPayment.UseVisualStyleBackColor = true;
            this.radioButtonPayment.CheckedChanged += new System.EventHandler(this.radioButtonPayment_CheckedChanged);
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Description", true));
            this.textBoxDescription.Location = new System.Drawing.Point(84, 80);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(133, 20);
            this.textBoxDescription.TabIndex = 3;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(11, 83);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(63, 13);
            this.labelDescription.TabIndex = 4;
            this.labelDescription.Text = "Description:";
            // 
            // labelMethod
            // 
            this.labelMethod.AutoSize = true;
            this.labelMethod.Location = new System.Drawing.Point(11, 53);
            this.labelMethod.Name = "labelMethod";
            this.labelMethod.Size = new System.Drawing.Size(46, 13);
            this.labelMethod.TabIndex = 2;
            this.labelMethod.Text = "Method:";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(13, 22);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(33, 13);
            this.labelDate.TabIndex = 0;
            this.labelDate.Text = "Date:";
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(214, 215);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 10;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSave.Location = new System.Drawing.Point(48, 215);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 8;
            this.buttonSave.Text = "OK";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(133, 215);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // TournamentEntryAccountTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 255);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.groupBoxMain);
            this.Name = "TournamentEntryAccountTransaction";
            this.RightToLeftLayout = true;
            this.Text = "Tournament Entry Account Transaction";
            this.Title = "Tournament Entry Account Transaction";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TournamentEntryAccountTransaction_FormClosing);
            this.Load += new System.EventHandler(this.TournamentEntryAccountTransaction_Load);
            this.groupBoxMain.ResumeLayout(false);
            this.groupBoxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentMethodsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxMain;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput textBoxPayment;
        private System.Windows.Forms.Label labelDebit;
        private FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput textBoxRefund;
        private System.Windows.Forms.Label labelCredit;
        private System.Windows.Forms.RadioButton radioButtonRefund;
        private System.Windows.Forms.RadioButton radioButtonPayment;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelMethod;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DateTimePicker dateTimePickerTransactionDate;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox fenrovanComboBoxMethod;
        private System.Windows.Forms.BindingSource paymentMethodsBindingSource;
    }
}
