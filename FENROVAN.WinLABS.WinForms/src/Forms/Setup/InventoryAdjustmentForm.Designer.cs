namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    partial class InventoryAdjustmentForm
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
            this.adjustmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelResultsCount = new System.Windows.Forms.Label();
            this.dataGridViewAdjustments = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reasonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signatureColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonReceived = new System.Windows.Forms.Button();
            this.buttonTook = new System.Windows.Forms.Button();
            this.buttonOther = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdjustments)).BeginInit();
            this.SuspendLayout();
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ResultsCount", true));
            this.labelResultsCount.Location = new System.Drawing.Point(12, 12);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new System.Drawing.Size(300, 13);
            this.labelResultsCount.TabIndex = 0;
            this.labelResultsCount.Text = "";
            // 
            // dataGridViewAdjustments
            // 
            this.dataGridViewAdjustments.AllowUserToAddRows = false;
            this.dataGridViewAdjustments.AllowUserToDeleteRows = false;
            this.dataGridViewAdjustments.AllowUserToResizeRows = false;
            this.dataGridViewAdjustments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewAdjustments.AutoGenerateColumns = false;
            this.dataGridViewAdjustments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAdjustments.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAdjustments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAdjustments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn,
            this.reasonColumn,
            this.quantityColumn,
            this.signatureColumn});
            this.dataGridViewAdjustments.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedAdjustment", true));
            this.dataGridViewAdjustments.DataSource = this.adjustmentsBindingSource;
            this.dataGridViewAdjustments.Location = new System.Drawing.Point(12, 30);
            this.dataGridViewAdjustments.MultiSelect = false;
            this.dataGridViewAdjustments.Name = "dataGridViewAdjustments";
            this.dataGridViewAdjustments.ReadOnly = true;
            this.dataGridViewAdjustments.RowHeadersVisible = false;
            this.dataGridViewAdjustments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAdjustments.Size = new System.Drawing.Size(616, 300);
            this.dataGridViewAdjustments.TabIndex = 1;
            this.dataGridViewAdjustments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAdjustments_CellDoubleClick);
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "Date";
            this.dateColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            this.dateColumn.FillWeight = 60F;
            this.dateColumn.HeaderText = "Date";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.ReadOnly = true;
            // 
            // reasonColumn
            // 
            this.reasonColumn.DataPropertyName = "Reason";
            this.reasonColumn.FillWeight = 200F;
            this.reasonColumn.HeaderText = "Reason";
            this.reasonColumn.Name = "reasonColumn";
            this.reasonColumn.ReadOnly = true;
            // 
            // quantityColumn
            // 
            this.quantityColumn.DataPropertyName = "Quantity";
            this.quantityColumn.FillWeight = 50F;
            this.quantityColumn.HeaderText = "Quantity";
            this.quantityColumn.Name = "quantityColumn";
            this.quantityColumn.ReadOnly = true;
            // 
            // signatureColumn
            // 
            this.signatureColumn.DataPropertyName = "Signature";
            this.signatureColumn.FillWeight = 100F;
            this.signatureColumn.HeaderText = "Signature";
            this.signatureColumn.Name = "signatureColumn";
            this.signatureColumn.ReadOnly = true;
            // 
            // buttonReceived
            // 
            this.buttonReceived.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonReceived.Location = new System.Drawing.Point(12, 343);
            this.buttonReceived.Name = "buttonReceived";
            this.buttonReceived.Size = new System.Drawing.Size(115, 23);
            this.buttonReceived.TabIndex = 2;
            this.buttonReceived.Text = "Received Shipment";
            this.buttonReceived.UseVisualStyleBackColor = true;
            this.buttonReceived.Click += new System.EventHandler(this.buttonReceived_Click);
            // 
            // buttonTook
            // 
            this.buttonTook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTook.Location = new System.Drawing.Point(133, 343);
            this.buttonTook.Name = "buttonTook";
            this.buttonTook.Size = new System.Drawing.Size(100, 23);
            this.buttonTook.TabIndex = 3;
            this.buttonTook.Text = "Took Inventory";
            this.buttonTook.UseVisualStyleBackColor = true;
            this.buttonTook.Click += new System.EventHandler(this.buttonTook_Click);
            // 
            // buttonOther
            // 
            this.buttonOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOther.Location = new System.Drawing.Point(239, 343);
            this.buttonOther.Name = "buttonOther";
            this.buttonOther.Size = new System.Drawing.Size(75, 23);
            this.buttonOther.TabIndex = 4;
            this.buttonOther.Text = "Other";
            this.buttonOther.UseVisualStyleBackColor = true;
            this.buttonOther.Click += new System.EventHandler(this.buttonOther_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEdit.Location = new System.Drawing.Point(320, 343);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 5;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(401, 343);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(553, 343);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Setup.InventoryAdjustmentViewModel);
            // 
            // adjustmentsBindingSource
            // 
            this.adjustmentsBindingSource.DataMember = "Adjustments";
            this.adjustmentsBindingSource.DataSource = this.bindingSource1;
            // 
            // InventoryAdjustmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonOther);
            this.Controls.Add(this.buttonTook);
            this.Controls.Add(this.buttonReceived);
            this.Controls.Add(this.dataGridViewAdjustments);
            this.Controls.Add(this.labelResultsCount);
            this.Name = "InventoryAdjustmentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inventory Adjustments";
            this.VisibleChanged += new System.EventHandler(this.InventoryAdjustmentForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdjustments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource adjustmentsBindingSource;
        private System.Windows.Forms.Label labelResultsCount;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGrid dataGridViewAdjustments;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reasonColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn signatureColumn;
        private System.Windows.Forms.Button buttonReceived;
        private System.Windows.Forms.Button buttonTook;
        private System.Windows.Forms.Button buttonOther;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonClose;
    }
}
