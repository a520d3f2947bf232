namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    partial class DeleteAverages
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
            this.labelInstructions = new System.Windows.Forms.Label();
            this.labelAverageYear = new System.Windows.Forms.Label();
            this.textBoxAverageYear = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANYearRangeTextbox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelSeason = new System.Windows.Forms.Label();
            this.comboBoxSeason = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.seasonsBindingSource = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
            this.labelDateAfterDelete = new System.Windows.Forms.Label();
            this.datePickerDateAfterDelete = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerDateAfterDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInstructions
            // 
            this.labelInstructions.Location = new System.Drawing.Point(12, 9);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(330, 30);
            this.labelInstructions.TabIndex = 0;
            this.labelInstructions.Text = "Deletes the averages bowled in the average year and season below.";
            // 
            // labelAverageYear
            // 
            this.labelAverageYear.AutoSize = true;
            this.labelAverageYear.Location = new System.Drawing.Point(12, 48);
            this.labelAverageYear.Name = "labelAverageYear";
            this.labelAverageYear.Size = new System.Drawing.Size(73, 13);
            this.labelAverageYear.TabIndex = 1;
            this.labelAverageYear.Text = "Average year:";
            // 
            // textBoxAverageYear
            // 
            this.textBoxAverageYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AverageYear", true));
            this.textBoxAverageYear.LimitToOneYearRange = true;
            this.textBoxAverageYear.Location = new System.Drawing.Point(150, 45);
            this.textBoxAverageYear.Name = "textBoxAverageYear";
            this.textBoxAverageYear.Size = new System.Drawing.Size(61, 20);
            this.textBoxAverageYear.TabIndex = 2;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tools.DeleteAveragesViewModel);
            // 
            // labelSeason
            // 
            this.labelSeason.AutoSize = true;
            this.labelSeason.Location = new System.Drawing.Point(12, 74);
            this.labelSeason.Name = "labelSeason";
            this.labelSeason.Size = new System.Drawing.Size(46, 13);
            this.labelSeason.TabIndex = 3;
            this.labelSeason.Text = "Season:";
            // 
            // comboBoxSeason
            // 
            this.comboBoxSeason.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SeasonToDelete", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxSeason.DataSource = this.seasonsBindingSource;
            this.comboBoxSeason.DisplayMember = "Name";
            this.comboBoxSeason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeason.FormattingEnabled = true;
            this.comboBoxSeason.Location = new System.Drawing.Point(150, 71);
            this.comboBoxSeason.Name = "comboBoxSeason";
            this.comboBoxSeason.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSeason.TabIndex = 4;
            this.comboBoxSeason.ValueMember = "Code";
            // 
            // seasonsBindingSource
            // 
            this.seasonsBindingSource.PropertyDataMember = "Seasons";
            this.seasonsBindingSource.PropertyDataSource = this.bindingSource1;
            // 
            // labelDateAfterDelete
            // 
            this.labelDateAfterDelete.AutoSize = true;
            this.labelDateAfterDelete.Location = new System.Drawing.Point(12, 101);
            this.labelDateAfterDelete.Name = "labelDateAfterDelete";
            this.labelDateAfterDelete.Size = new System.Drawing.Size(132, 13);
            this.labelDateAfterDelete.TabIndex = 5;
            this.labelDateAfterDelete.Text = "Only leagues ending after:";
            // 
            // datePickerDateAfterDelete
            // 
            this.datePickerDateAfterDelete.AllowNull = true;
            this.datePickerDateAfterDelete.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "DateAfterDelete", true));
            this.datePickerDateAfterDelete.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerDateAfterDelete.Location = new System.Drawing.Point(150, 98);
            this.datePickerDateAfterDelete.Name = "datePickerDateAfterDelete";
            this.datePickerDateAfterDelete.Size = new System.Drawing.Size(115, 20);
            this.datePickerDateAfterDelete.TabIndex = 6;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(186, 133);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 7;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(267, 133);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // DeleteAverages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(354, 168);
            this.Controls.Add(this.labelInstructions);
            this.Controls.Add(this.labelAverageYear);
            this.Controls.Add(this.textBoxAverageYear);
            this.Controls.Add(this.labelSeason);
            this.Controls.Add(this.comboBoxSeason);
            this.Controls.Add(this.labelDateAfterDelete);
            this.Controls.Add(this.datePickerDateAfterDelete);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteAverages";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delete Averages";
            this.Load += new System.EventHandler(this.DeleteAverages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerDateAfterDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.Label labelAverageYear;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANYearRangeTextbox textBoxAverageYear;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelSeason;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxSeason;
        private FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx seasonsBindingSource;
        private System.Windows.Forms.Label labelDateAfterDelete;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax datePickerDateAfterDelete;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonCancel;
    }
}
