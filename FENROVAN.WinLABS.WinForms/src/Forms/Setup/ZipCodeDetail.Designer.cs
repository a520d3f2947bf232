namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    partial class ZipCodeDetail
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
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.comboBoxState = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.statesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelCountry = new System.Windows.Forms.Label();
            this.comboBoxCountry = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.countriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelAreaCode = new System.Windows.Forms.Label();
            this.textBoxAreaCode = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.ZipCodeDetailViewModel);
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(12, 18);
            this.labelCode.Name = "labelCode";
            this.labelCode.TabIndex = 0;
            this.labelCode.Text = "Zip code:";
            // 
            // textBoxCode
            // 
            this.textBoxCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Code", true));
            this.textBoxCode.Location = new System.Drawing.Point(110, 15);
            this.textBoxCode.MaxLength = 10;
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(220, 20);
            this.textBoxCode.TabIndex = 1;
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(12, 44);
            this.labelCity.Name = "labelCity";
            this.labelCity.TabIndex = 2;
            this.labelCity.Text = "City:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "City", true));
            this.textBoxCity.Location = new System.Drawing.Point(110, 41);
            this.textBoxCity.MaxLength = 20;
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(220, 20);
            this.textBoxCity.TabIndex = 3;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(12, 70);
            this.labelState.Name = "labelState";
            this.labelState.TabIndex = 4;
            this.labelState.Text = "State:";
            // 
            // comboBoxState
            // 
            this.comboBoxState.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "State", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxState.DataSource = this.statesBindingSource;
            this.comboBoxState.DisplayMember = "Name";
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.Location = new System.Drawing.Point(110, 67);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(220, 21);
            this.comboBoxState.TabIndex = 5;
            this.comboBoxState.ValueMember = "Code";
            // 
            // statesBindingSource
            // 
            this.statesBindingSource.DataMember = "States";
            this.statesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(12, 96);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.TabIndex = 6;
            this.labelCountry.Text = "Country:";
            // 
            // comboBoxCountry
            // 
            this.comboBoxCountry.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Country", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxCountry.DataSource = this.countriesBindingSource;
            this.comboBoxCountry.DisplayMember = "Name";
            this.comboBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountry.FormattingEnabled = true;
            this.comboBoxCountry.Location = new System.Drawing.Point(110, 93);
            this.comboBoxCountry.Name = "comboBoxCountry";
            this.comboBoxCountry.Size = new System.Drawing.Size(220, 21);
            this.comboBoxCountry.TabIndex = 7;
            this.comboBoxCountry.ValueMember = "Code";
            // 
            // countriesBindingSource
            // 
            this.countriesBindingSource.DataMember = "Countries";
            this.countriesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelAreaCode
            // 
            this.labelAreaCode.AutoSize = true;
            this.labelAreaCode.Location = new System.Drawing.Point(12, 122);
            this.labelAreaCode.Name = "labelAreaCode";
            this.labelAreaCode.TabIndex = 8;
            this.labelAreaCode.Text = "Area code:";
            // 
            // textBoxAreaCode
            // 
            this.textBoxAreaCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AreaCode", true));
            this.textBoxAreaCode.Location = new System.Drawing.Point(110, 119);
            this.textBoxAreaCode.Name = "textBoxAreaCode";
            this.textBoxAreaCode.Size = new System.Drawing.Size(220, 20);
            this.textBoxAreaCode.TabIndex = 9;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(267, 155);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(186, 155);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 11;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // ZipCodeDetail
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(354, 190);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.labelCity);
            this.Controls.Add(this.textBoxCity);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.comboBoxState);
            this.Controls.Add(this.labelCountry);
            this.Controls.Add(this.comboBoxCountry);
            this.Controls.Add(this.labelAreaCode);
            this.Controls.Add(this.textBoxAreaCode);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZipCodeDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zip Code";
            this.Load += new System.EventHandler(this.ZipCodeDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelState;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxState;
        private System.Windows.Forms.BindingSource statesBindingSource;
        private System.Windows.Forms.Label labelCountry;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox comboBoxCountry;
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private System.Windows.Forms.Label labelAreaCode;
        private System.Windows.Forms.TextBox textBoxAreaCode;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
    }
}
