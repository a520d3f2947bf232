using System;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    partial class AssociationOptions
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
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxDataEntry = new System.Windows.Forms.GroupBox();
            this.comboBoxStartEnteringAtField = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.defaultStartingFieldsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelStartEntering = new System.Windows.Forms.Label();
            this.labelLeagueBowlers = new System.Windows.Forms.Label();
            this.countryCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.genderCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxDefaultAverageDefinition = new System.Windows.Forms.GroupBox();
            this.radioButtonWinterAndSummer = new System.Windows.Forms.RadioButton();
            this.radioButtonSummerIfNoWinter = new System.Windows.Forms.RadioButton();
            this.radioButtonSummerOnly = new System.Windows.Forms.RadioButton();
            this.radioButtonWinterOnly = new System.Windows.Forms.RadioButton();
            this.labelSeasonsToUse = new System.Windows.Forms.Label();
            this.textBoxMinGames = new System.Windows.Forms.TextBox();
            this.labelMinGames = new System.Windows.Forms.Label();
            this.textBoxAverageYear = new System.Windows.Forms.TextBox();
            this.labelAverageYear = new System.Windows.Forms.Label();
            this.groupBoxDefaultReportOptions = new System.Windows.Forms.GroupBox();
            this.dateTimePickerReportAllAges = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.labelReportAllAges = new System.Windows.Forms.Label();
            this.reportFormatCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxLocations = new System.Windows.Forms.GroupBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDataLocation = new System.Windows.Forms.TextBox();
            this.labelData = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxShowWinlabsNetGraphic = new System.Windows.Forms.CheckBox();
            this.fenrovanButtonPanel1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANButtonPanel();
            this.groupBoxDataEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStartingFieldsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderCodesBindingSource)).BeginInit();
            this.groupBoxDefaultAverageDefinition.SuspendLayout();
            this.groupBoxDefaultReportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerReportAllAges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFormatCodesBindingSource)).BeginInit();
            this.groupBoxLocations.SuspendLayout();
            this.fenrovanButtonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(372, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 23;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBoxDataEntry
            // 
            this.groupBoxDataEntry.Controls.Add(this.comboBoxStartEnteringAtField);
            this.groupBoxDataEntry.Controls.Add(this.labelStartEntering);
            this.groupBoxDataEntry.Controls.Add(this.labelLeagueBowlers);
            this.groupBoxDataEntry.Location = new System.Drawing.Point(13, 13);
            this.groupBoxDataEntry.Name = "groupBoxDataEntry";
            this.groupBoxDataEntry.Size = new System.Drawing.Size(244, 76);
            this.groupBoxDataEntry.TabIndex = 0;
            this.groupBoxDataEntry.TabStop = false;
            this.groupBoxDataEntry.Text = "Data Entry";
            // 
            // comboBoxStartEnteringAtField
            // 
            this.comboBoxStartEnteringAtField.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "DefaultStartingField", true));
            this.comboBoxStartEnteringAtField.DataSource = this.defaultStartingFieldsBindingSource;
            this.comboBoxStartEnteringAtField.DisplayMember = "Name";
            this.comboBoxStartEnteringAtField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartEnteringAtField.FormattingEnabled = true;
            this.comboBoxStartEnteringAtField.Location = new System.Drawing.Point(132, 41);
            this.comboBoxStartEnteringAtField.Name = "comboBoxStartEnteringAtField";
            this.comboBoxStartEnteringAtField.Size = new System.Drawing.Size(100, 21);
            this.comboBoxStartEnteringAtField.TabIndex = 5;
            this.comboBoxStartEnteringAtField.ValueMember = "Code";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AssociationOptionsViewModel);
            // 
            // defaultStartingFieldsBindingSource
            // 
            this.defaultStartingFieldsBindingSource.DataMember = "DefaultStartingFields";
            this.defaultStartingFieldsBindingSource.DataSource = this.bindingSource1;
            // 
            // labelStartEntering
            // 
            this.labelStartEntering.AutoSize = true;
            this.labelStartEntering.Location = new System.Drawing.Point(16, 46);
            this.labelStartEntering.Name = "labelStartEntering";
            this.labelStartEntering.Size = new System.Drawing.Size(107, 13);
            this.labelStartEntering.TabIndex = 10;
            this.labelStartEntering.Text = "Start entering at field:";
            // 
            // labelLeagueBowlers
            // 
            this.labelLeagueBowlers.AutoSize = true;
            this.labelLeagueBowlers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeagueBowlers.Location = new System.Drawing.Point(7, 22);
            this.labelLeagueBowlers.Name = "labelLeagueBowlers";
            this.labelLeagueBowlers.Size = new System.Drawing.Size(83, 13);
            this.labelLeagueBowlers.TabIndex = 1;
            this.labelLeagueBowlers.Text = "League Bowlers";
            // 
            // countryCodesBindingSource
            // 
            this.countryCodesBindingSource.DataMember = "CountryCodes";
            this.countryCodesBindingSource.DataSource = this.bindingSource1;
            // 
            // genderCodesBindingSource
            // 
            this.genderCodesBindingSource.DataMember = "GenderCodes";
            this.genderCodesBindingSource.DataSource = this.bindingSource1;
            // 
            // groupBoxDefaultAverageDefinition
            // 
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.radioButtonWinterAndSummer);
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.radioButtonSummerIfNoWinter);
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.radioButtonSummerOnly);
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.radioButtonWinterOnly);
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.labelSeasonsToUse);
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.textBoxMinGames);
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.labelMinGames);
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.textBoxAverageYear);
            this.groupBoxDefaultAverageDefinition.Controls.Add(this.labelAverageYear);
            this.groupBoxDefaultAverageDefinition.Location = new System.Drawing.Point(263, 13);
            this.groupBoxDefaultAverageDefinition.Name = "groupBoxDefaultAverageDefinition";
            this.groupBoxDefaultAverageDefinition.Size = new System.Drawing.Size(268, 153);
            this.groupBoxDefaultAverageDefinition.TabIndex = 10;
            this.groupBoxDefaultAverageDefinition.TabStop = false;
            this.groupBoxDefaultAverageDefinition.Text = "Default Average Definition";
            // 
            // radioButtonWinterAndSummer
            // 
            this.radioButtonWinterAndSummer.AutoSize = true;
            this.radioButtonWinterAndSummer.Checked = true;
            this.radioButtonWinterAndSummer.Location = new System.Drawing.Point(94, 110);
            this.radioButtonWinterAndSummer.Name = "radioButtonWinterAndSummer";
            this.radioButtonWinterAndSummer.Size = new System.Drawing.Size(116, 17);
            this.radioButtonWinterAndSummer.TabIndex = 16;
            this.radioButtonWinterAndSummer.TabStop = true;
            this.radioButtonWinterAndSummer.Text = "Winter and summer";
            this.radioButtonWinterAndSummer.UseVisualStyleBackColor = true;
            // 
            // radioButtonSummerIfNoWinter
            // 
            this.radioButtonSummerIfNoWinter.AutoSize = true;
            this.radioButtonSummerIfNoWinter.Location = new System.Drawing.Point(94, 90);
            this.radioButtonSummerIfNoWinter.Name = "radioButtonSummerIfNoWinter";
            this.radioButtonSummerIfNoWinter.Size = new System.Drawing.Size(117, 17);
            this.radioButtonSummerIfNoWinter.TabIndex = 15;
            this.radioButtonSummerIfNoWinter.Text = "Summer if no winter";
            this.radioButtonSummerIfNoWinter.UseVisualStyleBackColor = true;
            // 
            // radioButtonSummerOnly
            // 
            this.radioButtonSummerOnly.AutoSize = true;
            this.radioButtonSummerOnly.Location = new System.Drawing.Point(94, 69);
            this.radioButtonSummerOnly.Name = "radioButtonSummerOnly";
            this.radioButtonSummerOnly.Size = new System.Drawing.Size(85, 17);
            this.radioButtonSummerOnly.TabIndex = 14;
            this.radioButtonSummerOnly.Text = "Summer only";
            this.radioButtonSummerOnly.UseVisualStyleBackColor = true;
            // 
            // radioButtonWinterOnly
            // 
            this.radioButtonWinterOnly.AutoSize = true;
            this.radioButtonWinterOnly.Location = new System.Drawing.Point(94, 47);
            this.radioButtonWinterOnly.Name = "radioButtonWinterOnly";
            this.radioButtonWinterOnly.Size = new System.Drawing.Size(78, 17);
            this.radioButtonWinterOnly.TabIndex = 13;
            this.radioButtonWinterOnly.Text = "Winter only";
            this.radioButtonWinterOnly.UseVisualStyleBackColor = true;
            // 
            // labelSeasonsToUse
            // 
            this.labelSeasonsToUse.AutoSize = true;
            this.labelSeasonsToUse.Location = new System.Drawing.Point(9, 49);
            this.labelSeasonsToUse.Name = "labelSeasonsToUse";
            this.labelSeasonsToUse.Size = new System.Drawing.Size(83, 13);
            this.labelSeasonsToUse.TabIndex = 4;
            this.labelSeasonsToUse.Text = "Seasons to use:";
            // 
            // textBoxMinGames
            // 
            this.textBoxMinGames.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DefaultAverageMinGames", true));
            this.textBoxMinGames.Location = new System.Drawing.Point(212, 20);
            this.textBoxMinGames.Name = "textBoxMinGames";
            this.textBoxMinGames.Size = new System.Drawing.Size(48, 20);
            this.textBoxMinGames.TabIndex = 12;
            this.textBoxMinGames.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMinGames
            // 
            this.labelMinGames.AutoSize = true;
            this.labelMinGames.Location = new System.Drawing.Point(149, 24);
            this.labelMinGames.Name = "labelMinGames";
            this.labelMinGames.Size = new System.Drawing.Size(61, 13);
            this.labelMinGames.TabIndex = 2;
            this.labelMinGames.Text = "Min games:";
            // 
            // textBoxAverageYear
            // 
            this.textBoxAverageYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayAverageYear", true));
            this.textBoxAverageYear.Location = new System.Drawing.Point(94, 19);
            this.textBoxAverageYear.Name = "textBoxAverageYear";
            this.textBoxAverageYear.Size = new System.Drawing.Size(46, 20);
            this.textBoxAverageYear.TabIndex = 11;
            // 
            // labelAverageYear
            // 
            this.labelAverageYear.AutoSize = true;
            this.labelAverageYear.Location = new System.Drawing.Point(9, 23);
            this.labelAverageYear.Name = "labelAverageYear";
            this.labelAverageYear.Size = new System.Drawing.Size(73, 13);
            this.labelAverageYear.TabIndex = 0;
            this.labelAverageYear.Text = "Average year:";
            // 
            // groupBoxDefaultReportOptions
            // 
            this.groupBoxDefaultReportOptions.Controls.Add(this.dateTimePickerReportAllAges);
            this.groupBoxDefaultReportOptions.Controls.Add(this.labelReportAllAges);
            this.groupBoxDefaultReportOptions.Location = new System.Drawing.Point(13, 95);
            this.groupBoxDefaultReportOptions.Name = "groupBoxDefaultReportOptions";
            this.groupBoxDefaultReportOptions.Size = new System.Drawing.Size(244, 71);
            this.groupBoxDefaultReportOptions.TabIndex = 17;
            this.groupBoxDefaultReportOptions.TabStop = false;
            this.groupBoxDefaultReportOptions.Text = "Default Report Options";
            // 
            // dateTimePickerReportAllAges
            // 
            this.dateTimePickerReportAllAges.AllowNull = true;
            this.dateTimePickerReportAllAges.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AgeAsOf", true));
            this.dateTimePickerReportAllAges.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerReportAllAges.Location = new System.Drawing.Point(106, 28);
            this.dateTimePickerReportAllAges.Name = "dateTimePickerReportAllAges";
            this.dateTimePickerReportAllAges.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerReportAllAges.TabIndex = 19;
            // 
            // labelReportAllAges
            // 
            this.labelReportAllAges.AutoSize = true;
            this.labelReportAllAges.Location = new System.Drawing.Point(6, 32);
            this.labelReportAllAges.Name = "labelReportAllAges";
            this.labelReportAllAges.Size = new System.Drawing.Size(94, 13);
            this.labelReportAllAges.TabIndex = 2;
            this.labelReportAllAges.Text = "Report ages as of:";
            // 
            // reportFormatCodesBindingSource
            // 
            this.reportFormatCodesBindingSource.DataMember = "ReportFormatCodes";
            this.reportFormatCodesBindingSource.DataSource = this.bindingSource1;
            // 
            // groupBoxLocations
            // 
            this.groupBoxLocations.Controls.Add(this.txtServer);
            this.groupBoxLocations.Controls.Add(this.label1);
            this.groupBoxLocations.Controls.Add(this.textBoxDataLocation);
            this.groupBoxLocations.Controls.Add(this.labelData);
            this.groupBoxLocations.Location = new System.Drawing.Point(13, 184);
            this.groupBoxLocations.Name = "groupBoxLocations";
            this.groupBoxLocations.Size = new System.Drawing.Size(522, 91);
            this.groupBoxLocations.TabIndex = 20;
            this.groupBoxLocations.TabStop = false;
            this.groupBoxLocations.Text = "Locations For";
            // 
            // txtServer
            // 
            this.txtServer.Enabled = false;
            this.txtServer.Location = new System.Drawing.Point(87, 51);
            this.txtServer.Name = "txtServer";
            this.txtServer.ReadOnly = true;
            this.txtServer.Size = new System.Drawing.Size(396, 20);
            this.txtServer.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Server:";
            // 
            // textBoxDataLocation
            // 
            this.textBoxDataLocation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DataLocation", true));
            this.textBoxDataLocation.Enabled = false;
            this.textBoxDataLocation.Location = new System.Drawing.Point(87, 25);
            this.textBoxDataLocation.Name = "textBoxDataLocation";
            this.textBoxDataLocation.ReadOnly = true;
            this.textBoxDataLocation.Size = new System.Drawing.Size(396, 20);
            this.textBoxDataLocation.TabIndex = 21;
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Location = new System.Drawing.Point(13, 28);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(33, 13);
            this.labelData.TabIndex = 0;
            this.labelData.Text = "Data:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(455, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 24;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkBoxShowWinlabsNetGraphic
            // 
            this.checkBoxShowWinlabsNetGraphic.AutoSize = true;
            this.checkBoxShowWinlabsNetGraphic.Location = new System.Drawing.Point(13, 292);
            this.checkBoxShowWinlabsNetGraphic.Name = "checkBoxShowWinlabsNetGraphic";
            this.checkBoxShowWinlabsNetGraphic.Size = new System.Drawing.Size(232, 17);
            this.checkBoxShowWinlabsNetGraphic.TabIndex = 22;
            this.checkBoxShowWinlabsNetGraphic.Text = "Show WinLabs graphic in main background";
            this.checkBoxShowWinlabsNetGraphic.UseVisualStyleBackColor = true;
            this.checkBoxShowWinlabsNetGraphic.Click += new System.EventHandler(this.checkBoxShowWinlabsNetGraphic_Click);
            // 
            // fenrovanButtonPanel1
            // 
            this.fenrovanButtonPanel1.Controls.Add(this.buttonCancel);
            this.fenrovanButtonPanel1.Controls.Add(this.buttonSave);
            this.fenrovanButtonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fenrovanButtonPanel1.Location = new System.Drawing.Point(0, 563);
            this.fenrovanButtonPanel1.Name = "fenrovanButtonPanel1";
            this.fenrovanButtonPanel1.Size = new System.Drawing.Size(542, 33);
            this.fenrovanButtonPanel1.TabIndex = 25;
            // 
            // AssociationOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 596);
            this.Controls.Add(this.fenrovanButtonPanel1);
            this.Controls.Add(this.checkBoxShowWinlabsNetGraphic);
            this.Controls.Add(this.groupBoxLocations);
            this.Controls.Add(this.groupBoxDefaultReportOptions);
            this.Controls.Add(this.groupBoxDefaultAverageDefinition);
            this.Controls.Add(this.groupBoxDataEntry);
            this.Name = "AssociationOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Association Options";
            this.Title = "Association Options";
            this.Activated += new System.EventHandler(this.AssociationOptions_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AssociationOptions_FormClosed);
            this.Load += new System.EventHandler(this.AssociationOptions_Load);
            this.Click += new System.EventHandler(this.AssociationOptions_Click);
            this.groupBoxDataEntry.ResumeLayout(false);
            this.groupBoxDataEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStartingFieldsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderCodesBindingSource)).EndInit();
            this.groupBoxDefaultAverageDefinition.ResumeLayout(false);
            this.groupBoxDefaultAverageDefinition.PerformLayout();
            this.groupBoxDefaultReportOptions.ResumeLayout(false);
            this.groupBoxDefaultReportOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerReportAllAges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFormatCodesBindingSource)).EndInit();
            this.groupBoxLocations.ResumeLayout(false);
            this.groupBoxLocations.PerformLayout();
            this.fenrovanButtonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        bool FENROVAN.WinLabs.Presenters.Views.IBaseView.Modal => Modal;

        int FENROVAN.WinLabs.Presenters.Views.IBaseView.Height { get => this.Height; set => this.Height = value; }
        int FENROVAN.WinLabs.Presenters.Views.IBaseView.Width { get => this.Width; set => this.Width = value; }

        event EventHandler FENROVAN.WinLabs.Presenters.Views.IBaseView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        #endregion

        private Button buttonSave;
        private GroupBox groupBoxDataEntry;
        private Label labelLeagueBowlers;
        private GroupBox groupBoxDefaultAverageDefinition;
        private GroupBox groupBoxDefaultReportOptions;
        private GroupBox groupBoxLocations;
        private CheckBox checkBoxShowWinlabsNetGraphic;
        private Button buttonCancel;
        private UserControls.FENROVANComboBox comboBoxStartEnteringAtField;
        private Label labelStartEntering;
        private RadioButton radioButtonWinterAndSummer;
        private RadioButton radioButtonSummerIfNoWinter;
        private RadioButton radioButtonSummerOnly;
        private RadioButton radioButtonWinterOnly;
        private Label labelSeasonsToUse;
        private TextBox textBoxMinGames;
        private Label labelMinGames;
        private TextBox textBoxAverageYear;
        private Label labelAverageYear;
        private Label labelReportAllAges;
        private TextBox textBoxDataLocation;
        private Label labelData;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dateTimePickerReportAllAges;
        private BindingSource bindingSource1;
        private BindingSource countryCodesBindingSource;
        private BindingSource genderCodesBindingSource;
        private BindingSource reportFormatCodesBindingSource;
        private BindingSource defaultStartingFieldsBindingSource;
        private UserControls.FENROVANButtonPanel fenrovanButtonPanel1;
        private TextBox txtServer;
        private Label label1;
    }
}
