using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    partial class BowlerDetailControl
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.personDetailControl1 = new FENROVAN.WinLABS.WinForms.UserControls.PersonDetailControl();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxBottom = new System.Windows.Forms.GroupBox();
            this.labelEquals = new System.Windows.Forms.Label();
            this.textBoxPinsGamesResult = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelDividedBy = new System.Windows.Forms.Label();
            this.textBoxGames = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelPinsGames = new System.Windows.Forms.Label();
            this.textBoxPins = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.labelMembership = new System.Windows.Forms.Label();
            this.comboBoxMembershipProducts = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.productsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxActivate = new System.Windows.Forms.CheckBox();
            this.saveAndAddButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBoxBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // personDetailControl1
            // 
            this.personDetailControl1.EmailWanted = null;
            this.personDetailControl1.IsAutoSave = false;
            this.personDetailControl1.IsReadOnly = false;
            this.personDetailControl1.Location = new System.Drawing.Point(3, 3);
            this.personDetailControl1.Name = "personDetailControl1";
            this.personDetailControl1.Size = new System.Drawing.Size(501, 330);
            this.personDetailControl1.TabIndex = 1;
            this.personDetailControl1.Title = "";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(436, 435);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(355, 435);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 8;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerDetailViewModel);
            // 
            // groupBoxBottom
            // 
            this.groupBoxBottom.Controls.Add(this.labelEquals);
            this.groupBoxBottom.Controls.Add(this.textBoxPinsGamesResult);
            this.groupBoxBottom.Controls.Add(this.labelDividedBy);
            this.groupBoxBottom.Controls.Add(this.textBoxGames);
            this.groupBoxBottom.Controls.Add(this.labelPinsGames);
            this.groupBoxBottom.Controls.Add(this.textBoxPins);
            this.groupBoxBottom.Controls.Add(this.labelMembership);
            this.groupBoxBottom.Controls.Add(this.comboBoxMembershipProducts);
            this.groupBoxBottom.Controls.Add(this.checkBoxActivate);
            this.groupBoxBottom.Location = new System.Drawing.Point(3, 339);
            this.groupBoxBottom.Name = "groupBoxBottom";
            this.groupBoxBottom.Size = new System.Drawing.Size(501, 90);
            this.groupBoxBottom.TabIndex = 2;
            this.groupBoxBottom.TabStop = false;
            // 
            // labelEquals
            // 
            this.labelEquals.AutoSize = true;
            this.labelEquals.Location = new System.Drawing.Point(209, 60);
            this.labelEquals.Name = "labelEquals";
            this.labelEquals.Size = new System.Drawing.Size(13, 13);
            this.labelEquals.TabIndex = 27;
            this.labelEquals.Text = "=";
            // 
            // textBoxPinsGamesResult
            // 
            this.textBoxPinsGamesResult.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Average", true));
            this.textBoxPinsGamesResult.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsActiveAndCanEditAverage", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxPinsGamesResult.DecimalPlaces = 0;
            this.textBoxPinsGamesResult.DisplayAsCurrency = false;
            this.textBoxPinsGamesResult.Location = new System.Drawing.Point(228, 57);
            this.textBoxPinsGamesResult.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.textBoxPinsGamesResult.Name = "textBoxPinsGamesResult";
            this.textBoxPinsGamesResult.Size = new System.Drawing.Size(61, 20);
            this.textBoxPinsGamesResult.TabIndex = 6;
            this.textBoxPinsGamesResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPinsGamesResult.UseSpinButton = false;
            this.textBoxPinsGamesResult.Value = null;
            // 
            // labelDividedBy
            // 
            this.labelDividedBy.AutoSize = true;
            this.labelDividedBy.Location = new System.Drawing.Point(147, 60);
            this.labelDividedBy.Name = "labelDividedBy";
            this.labelDividedBy.Size = new System.Drawing.Size(12, 13);
            this.labelDividedBy.TabIndex = 25;
            this.labelDividedBy.Text = "/";
            // 
            // textBoxGames
            // 
            this.textBoxGames.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Games", true));
            this.textBoxGames.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsActiveAndCanEditAverage", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxGames.DecimalPlaces = 0;
            this.textBoxGames.DisplayAsCurrency = false;
            this.textBoxGames.Location = new System.Drawing.Point(165, 56);
            this.textBoxGames.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.textBoxGames.Name = "textBoxGames";
            this.textBoxGames.Size = new System.Drawing.Size(36, 20);
            this.textBoxGames.TabIndex = 5;
            this.textBoxGames.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGames.UseSpinButton = false;
            this.textBoxGames.Value = null;
            // 
            // labelPinsGames
            // 
            this.labelPinsGames.AutoSize = true;
            this.labelPinsGames.Location = new System.Drawing.Point(10, 60);
            this.labelPinsGames.Name = "labelPinsGames";
            this.labelPinsGames.Size = new System.Drawing.Size(77, 13);
            this.labelPinsGames.TabIndex = 23;
            this.labelPinsGames.Text = "Pins/Games = ";
            // 
            // textBoxPins
            // 
            this.textBoxPins.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Pins", true));
            this.textBoxPins.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsActiveAndCanEditAverage", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxPins.DecimalPlaces = 0;
            this.textBoxPins.DisplayAsCurrency = false;
            this.textBoxPins.Location = new System.Drawing.Point(88, 56);
            this.textBoxPins.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.textBoxPins.Name = "textBoxPins";
            this.textBoxPins.Size = new System.Drawing.Size(53, 20);
            this.textBoxPins.TabIndex = 4;
            this.textBoxPins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPins.UseSpinButton = false;
            this.textBoxPins.Value = null;
            // 
            // labelMembership
            // 
            this.labelMembership.AutoSize = true;
            this.labelMembership.Location = new System.Drawing.Point(10, 29);
            this.labelMembership.Name = "labelMembership";
            this.labelMembership.Size = new System.Drawing.Size(67, 13);
            this.labelMembership.TabIndex = 21;
            this.labelMembership.Text = "Membership:";
            // 
            // comboBoxMembershipProducts
            // 
            this.comboBoxMembershipProducts.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "MembershipProductId", true));
            this.comboBoxMembershipProducts.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsActiveAndCanEditMembership", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.comboBoxMembershipProducts.DataSource = this.productsBindingSource;
            this.comboBoxMembershipProducts.DisplayMember = "Name";
            this.comboBoxMembershipProducts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMembershipProducts.FormattingEnabled = true;
            this.comboBoxMembershipProducts.Location = new System.Drawing.Point(88, 25);
            this.comboBoxMembershipProducts.Name = "comboBoxMembershipProducts";
            this.comboBoxMembershipProducts.Size = new System.Drawing.Size(188, 21);
            this.comboBoxMembershipProducts.TabIndex = 3;
            this.comboBoxMembershipProducts.ValueMember = "Id";
            this.comboBoxMembershipProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxMembershipProducts_KeyDown);
            // 
            // productsBindingSource
            // 
            this.productsBindingSource.DataMember = "Products";
            this.productsBindingSource.DataSource = this.bindingSource1;
            // 
            // checkBoxActivate
            // 
            this.checkBoxActivate.AutoSize = true;
            this.checkBoxActivate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxActivate.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "CanChangeActiveStatus", true));
            this.checkBoxActivate.Location = new System.Drawing.Point(13, 0);
            this.checkBoxActivate.Name = "checkBoxActivate";
            this.checkBoxActivate.Size = new System.Drawing.Size(71, 17);
            this.checkBoxActivate.TabIndex = 2;
            this.checkBoxActivate.Text = "Activate: ";
            this.checkBoxActivate.UseVisualStyleBackColor = true;
            this.checkBoxActivate.CheckedChanged += new System.EventHandler(this.checkBoxActivate_CheckedChanged);
            // 
            // saveAndAddButton
            // 
            this.saveAndAddButton.Location = new System.Drawing.Point(274, 435);
            this.saveAndAddButton.Name = "saveAndAddButton";
            this.saveAndAddButton.Size = new System.Drawing.Size(75, 23);
            this.saveAndAddButton.TabIndex = 7;
            this.saveAndAddButton.Text = "Save && Add";
            this.saveAndAddButton.UseVisualStyleBackColor = true;
            this.saveAndAddButton.Visible = false;
            this.saveAndAddButton.Click += new System.EventHandler(this.saveAndAddButton_Click);
            // 
            // BowlerDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.personDetailControl1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.saveAndAddButton);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxBottom);
            this.Name = "BowlerDetailControl";
            this.Size = new System.Drawing.Size(514, 473);
            this.Load += new System.EventHandler(this.BowlerDetailControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBoxBottom.ResumeLayout(false);
            this.groupBoxBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PersonDetailControl personDetailControl1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.BindingSource bindingSource1;
        private GroupBox groupBoxBottom;
        private Label labelEquals;
        private NumericTextbox.FENROVANNumericInput textBoxPinsGamesResult;
        private Label labelDividedBy;
        private NumericTextbox.FENROVANNumericInput textBoxGames;
        private Label labelPinsGames;
        private NumericTextbox.FENROVANNumericInput textBoxPins;
        private Label labelMembership;
        private FENROVANComboBox comboBoxMembershipProducts;
        private BindingSource productsBindingSource;
        private CheckBox checkBoxActivate;
        private Button saveAndAddButton;


        int IBaseView.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        int IBaseView.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }
    }
}
