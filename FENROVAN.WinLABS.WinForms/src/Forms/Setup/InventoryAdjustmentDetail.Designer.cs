namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    partial class InventoryAdjustmentDetail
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
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.labelReason = new System.Windows.Forms.Label();
            this.textBoxReason = new System.Windows.Forms.TextBox();
            this.labelCurrentAmount = new System.Windows.Forms.Label();
            this.textBoxCurrentAmount = new System.Windows.Forms.TextBox();
            this.labelAdjustmentAmount = new System.Windows.Forms.Label();
            this.textBoxAdjustmentAmount = new System.Windows.Forms.TextBox();
            this.labelNewAmount = new System.Windows.Forms.Label();
            this.textBoxNewAmount = new System.Windows.Forms.TextBox();
            this.labelSignature = new System.Windows.Forms.Label();
            this.textBoxSignature = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Date", true));
            this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDate.Location = new System.Drawing.Point(120, 12);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(104, 20);
            this.dateTimePickerDate.TabIndex = 1;
            // 
            // labelReason
            // 
            this.labelReason.AutoSize = true;
            this.labelReason.Location = new System.Drawing.Point(12, 43);
            this.labelReason.Name = "labelReason";
            this.labelReason.Size = new System.Drawing.Size(44, 13);
            this.labelReason.TabIndex = 2;
            this.labelReason.Text = "Reason:";
            // 
            // textBoxReason
            // 
            this.textBoxReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Reason", true));
            this.textBoxReason.Location = new System.Drawing.Point(120, 40);
            this.textBoxReason.Name = "textBoxReason";
            this.textBoxReason.Size = new System.Drawing.Size(280, 20);
            this.textBoxReason.TabIndex = 3;
            this.textBoxReason.MaxLength = 50;
            // 
            // labelCurrentAmount
            // 
            this.labelCurrentAmount.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsCurrentQuantityVisibile", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelCurrentAmount.AutoSize = true;
            this.labelCurrentAmount.Location = new System.Drawing.Point(12, 71);
            this.labelCurrentAmount.Name = "labelCurrentAmount";
            this.labelCurrentAmount.Size = new System.Drawing.Size(92, 13);
            this.labelCurrentAmount.TabIndex = 4;
            this.labelCurrentAmount.Text = "Current amount:";
            // 
            // textBoxCurrentAmount
            // 
            this.textBoxCurrentAmount.Location = new System.Drawing.Point(120, 68);
            this.textBoxCurrentAmount.Name = "textBoxCurrentAmount";
            this.textBoxCurrentAmount.Size = new System.Drawing.Size(70, 20);
            this.textBoxCurrentAmount.TabIndex = 5;
            this.textBoxCurrentAmount.ReadOnly = true;
            // 
            // labelAdjustmentAmount
            // 
            this.labelAdjustmentAmount.AutoSize = true;
            this.labelAdjustmentAmount.Location = new System.Drawing.Point(12, 99);
            this.labelAdjustmentAmount.Name = "labelAdjustmentAmount";
            this.labelAdjustmentAmount.Size = new System.Drawing.Size(68, 13);
            this.labelAdjustmentAmount.TabIndex = 6;
            this.labelAdjustmentAmount.Text = "Adjustment:";
            // 
            // textBoxAdjustmentAmount
            // 
            this.textBoxAdjustmentAmount.Location = new System.Drawing.Point(120, 96);
            this.textBoxAdjustmentAmount.Name = "textBoxAdjustmentAmount";
            this.textBoxAdjustmentAmount.Size = new System.Drawing.Size(70, 20);
            this.textBoxAdjustmentAmount.TabIndex = 7;
            this.textBoxAdjustmentAmount.TextChanged += new System.EventHandler(this.textBoxAdjustmentAmount_TextChanged);
            // 
            // labelNewAmount
            // 
            this.labelNewAmount.AutoSize = true;
            this.labelNewAmount.Location = new System.Drawing.Point(12, 127);
            this.labelNewAmount.Name = "labelNewAmount";
            this.labelNewAmount.Size = new System.Drawing.Size(68, 13);
            this.labelNewAmount.TabIndex = 8;
            this.labelNewAmount.Text = "New amount:";
            // 
            // textBoxNewAmount
            // 
            this.textBoxNewAmount.Location = new System.Drawing.Point(120, 124);
            this.textBoxNewAmount.Name = "textBoxNewAmount";
            this.textBoxNewAmount.Size = new System.Drawing.Size(70, 20);
            this.textBoxNewAmount.TabIndex = 9;
            this.textBoxNewAmount.TextChanged += new System.EventHandler(this.textBoxNewAmount_TextChanged);
            // 
            // labelSignature
            // 
            this.labelSignature.AutoSize = true;
            this.labelSignature.Location = new System.Drawing.Point(12, 155);
            this.labelSignature.Name = "labelSignature";
            this.labelSignature.Size = new System.Drawing.Size(62, 13);
            this.labelSignature.TabIndex = 10;
            this.labelSignature.Text = "Signature:";
            // 
            // textBoxSignature
            // 
            this.textBoxSignature.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Signature", true));
            this.textBoxSignature.Location = new System.Drawing.Point(120, 152);
            this.textBoxSignature.Name = "textBoxSignature";
            this.textBoxSignature.Size = new System.Drawing.Size(200, 20);
            this.textBoxSignature.TabIndex = 11;
            this.textBoxSignature.MaxLength = 30;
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
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Setup.InventoryAdjustmentDetailViewModel);
            // 
            // InventoryAdjustmentDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 235);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.textBoxSignature);
            this.Controls.Add(this.labelSignature);
            this.Controls.Add(this.textBoxNewAmount);
            this.Controls.Add(this.labelNewAmount);
            this.Controls.Add(this.textBoxAdjustmentAmount);
            this.Controls.Add(this.labelAdjustmentAmount);
            this.Controls.Add(this.textBoxCurrentAmount);
            this.Controls.Add(this.labelCurrentAmount);
            this.Controls.Add(this.textBoxReason);
            this.Controls.Add(this.labelReason);
            this.Controls.Add(this.dateTimePickerDate);
            this.Controls.Add(this.labelDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryAdjustmentDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inventory Adjustment";
            this.Load += new System.EventHandler(this.InventoryAdjustmentDetail_Load);
            this.Shown += new System.EventHandler(this.InventoryAdjustmentDetail_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate;
        private System.Windows.Forms.Label labelReason;
        private System.Windows.Forms.TextBox textBoxReason;
        private System.Windows.Forms.Label labelCurrentAmount;
        private System.Windows.Forms.TextBox textBoxCurrentAmount;
        private System.Windows.Forms.Label labelAdjustmentAmount;
        private System.Windows.Forms.TextBox textBoxAdjustmentAmount;
        private System.Windows.Forms.Label labelNewAmount;
        private System.Windows.Forms.TextBox textBoxNewAmount;
        private System.Windows.Forms.Label labelSignature;
        private System.Windows.Forms.TextBox textBoxSignature;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
