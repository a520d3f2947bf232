using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Properties;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox;
using FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
	partial class BowlerMembershipHistoryDetail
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
			this.groupBoxMiddle = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
			this.textBoxTotalDues = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
			this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.labelTotal = new System.Windows.Forms.Label();
			this.textBoxNationalCollectedFrom = new System.Windows.Forms.TextBox();
			this.textBoxStateCollectedFrom = new System.Windows.Forms.TextBox();
			this.textBoxLocalCollectedFrom = new System.Windows.Forms.TextBox();
			this.textBoxNationalMax = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
			this.textBoxStateMax = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
			this.textBoxLocalMax = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
			this.textBoxNationalDues = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
			this.textBoxStateDues = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
			this.textBoxLocalDues = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
			this.checkBoxIncludesNational = new System.Windows.Forms.CheckBox();
			this.checkBoxIncludesState = new System.Windows.Forms.CheckBox();
			this.checkBoxIncludesLocal = new System.Windows.Forms.CheckBox();
			this.labelCollectedFrom = new System.Windows.Forms.Label();
			this.labelMax = new System.Windows.Forms.Label();
			this.labelDues = new System.Windows.Forms.Label();
			this.labelIncludes = new System.Windows.Forms.Label();
			this.groupBoxTop = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
			this.ClearLeagueButton = new System.Windows.Forms.Button();
			this.btnSearchLeague = new System.Windows.Forms.Button();
			this.dtpPurchaseDate = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.cboProducts = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANComboBox();
			this.membershipProductsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.checkBoxValidated = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox();
			this.labelPurchaseDate = new System.Windows.Forms.Label();
			this.labelProductName = new System.Windows.Forms.Label();
			this.textBoxLeagueName = new System.Windows.Forms.TextBox();
			this.LeagueBindingSource = new FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember.BindingSourceEx(this.components);
			this.labelLeague = new System.Windows.Forms.Label();
			this.labelFulfilled = new System.Windows.Forms.Label();
			this.labelTransmitted = new System.Windows.Forms.Label();
			this.groupBoxNationalAvailability = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
			this.dtpFulfilledDate = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.dtpDateTransmitted = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.dtpGoodThru = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.dtpGoodFrom = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.labelNationalAvailableThru = new System.Windows.Forms.Label();
			this.labelNationalAvailableFrom = new System.Windows.Forms.Label();
			this.groupBoxBottom = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
			this.dtpVoidDate = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
			this.textBoxVoidReason = new System.Windows.Forms.TextBox();
			this.labelVoidDate = new System.Windows.Forms.Label();
			this.labelSignature = new System.Windows.Forms.Label();
			this.textBoxPins = new System.Windows.Forms.TextBox();
			this.labelMembership = new System.Windows.Forms.Label();
			this.checkBoxVoid = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox();
			this.buttonClose = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.ImportedMembershipLabel = new System.Windows.Forms.Label();
			this.groupBoxMiddle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
			this.groupBoxTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.membershipProductsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeagueBindingSource)).BeginInit();
			this.groupBoxNationalAvailability.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpFulfilledDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDateTransmitted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpGoodThru)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpGoodFrom)).BeginInit();
			this.groupBoxBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpVoidDate)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxMiddle
			// 
			this.groupBoxMiddle.AutoSize = true;
			this.groupBoxMiddle.Controls.Add(this.textBoxTotalDues);
			this.groupBoxMiddle.Controls.Add(this.labelTotal);
			this.groupBoxMiddle.Controls.Add(this.textBoxNationalCollectedFrom);
			this.groupBoxMiddle.Controls.Add(this.textBoxStateCollectedFrom);
			this.groupBoxMiddle.Controls.Add(this.textBoxLocalCollectedFrom);
			this.groupBoxMiddle.Controls.Add(this.textBoxNationalMax);
			this.groupBoxMiddle.Controls.Add(this.textBoxStateMax);
			this.groupBoxMiddle.Controls.Add(this.textBoxLocalMax);
			this.groupBoxMiddle.Controls.Add(this.textBoxNationalDues);
			this.groupBoxMiddle.Controls.Add(this.textBoxStateDues);
			this.groupBoxMiddle.Controls.Add(this.textBoxLocalDues);
			this.groupBoxMiddle.Controls.Add(this.checkBoxIncludesNational);
			this.groupBoxMiddle.Controls.Add(this.checkBoxIncludesState);
			this.groupBoxMiddle.Controls.Add(this.checkBoxIncludesLocal);
			this.groupBoxMiddle.Controls.Add(this.labelCollectedFrom);
			this.groupBoxMiddle.Controls.Add(this.labelMax);
			this.groupBoxMiddle.Controls.Add(this.labelDues);
			this.groupBoxMiddle.Controls.Add(this.labelIncludes);
			this.groupBoxMiddle.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.ViewModelBindingSource, "CanSeeDues", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.groupBoxMiddle.Location = new System.Drawing.Point(12, 217);
			this.groupBoxMiddle.Name = "groupBoxMiddle";
			this.groupBoxMiddle.Size = new System.Drawing.Size(526, 159);
			this.groupBoxMiddle.TabIndex = 2;
			this.groupBoxMiddle.TabStop = false;
			this.groupBoxMiddle.Text = "Membership Dues";
			// 
			// textBoxTotalDues
			// 
			this.textBoxTotalDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "TotalDues", true));
			this.textBoxTotalDues.DecimalPlaces = 2;
			this.textBoxTotalDues.DisplayAsCurrency = true;
			this.textBoxTotalDues.Location = new System.Drawing.Point(89, 120);
			this.textBoxTotalDues.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textBoxTotalDues.Name = "textBoxTotalDues";
			this.textBoxTotalDues.ReadOnly = true;
			this.textBoxTotalDues.Size = new System.Drawing.Size(100, 20);
			this.textBoxTotalDues.TabIndex = 24;
			this.textBoxTotalDues.TabStop = false;
			this.textBoxTotalDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxTotalDues.UseSpinButton = false;
			this.textBoxTotalDues.Value = null;
			// 
			// ViewModelBindingSource
			// 
			this.ViewModelBindingSource.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerMembershipHistoryDetailViewModel);
			// 
			// labelTotal
			// 
			this.labelTotal.AutoSize = true;
			this.labelTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTotal.Location = new System.Drawing.Point(11, 123);
			this.labelTotal.Name = "labelTotal";
			this.labelTotal.Size = new System.Drawing.Size(40, 13);
			this.labelTotal.TabIndex = 34;
			this.labelTotal.Text = "Total:";
			// 
			// textBoxNationalCollectedFrom
			// 
			this.textBoxNationalCollectedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "CollectNationalFromDisplay", true));
			this.textBoxNationalCollectedFrom.Location = new System.Drawing.Point(268, 94);
			this.textBoxNationalCollectedFrom.Name = "textBoxNationalCollectedFrom";
			this.textBoxNationalCollectedFrom.ReadOnly = true;
			this.textBoxNationalCollectedFrom.Size = new System.Drawing.Size(112, 20);
			this.textBoxNationalCollectedFrom.TabIndex = 33;
			this.textBoxNationalCollectedFrom.TabStop = false;
			// 
			// textBoxStateCollectedFrom
			// 
			this.textBoxStateCollectedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "CollectStateFromDisplay", true));
			this.textBoxStateCollectedFrom.Location = new System.Drawing.Point(268, 68);
			this.textBoxStateCollectedFrom.Name = "textBoxStateCollectedFrom";
			this.textBoxStateCollectedFrom.ReadOnly = true;
			this.textBoxStateCollectedFrom.Size = new System.Drawing.Size(112, 20);
			this.textBoxStateCollectedFrom.TabIndex = 32;
			this.textBoxStateCollectedFrom.TabStop = false;
			// 
			// textBoxLocalCollectedFrom
			// 
			this.textBoxLocalCollectedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "CollectLocalFromDisplay", true));
			this.textBoxLocalCollectedFrom.Location = new System.Drawing.Point(268, 42);
			this.textBoxLocalCollectedFrom.Name = "textBoxLocalCollectedFrom";
			this.textBoxLocalCollectedFrom.ReadOnly = true;
			this.textBoxLocalCollectedFrom.Size = new System.Drawing.Size(112, 20);
			this.textBoxLocalCollectedFrom.TabIndex = 31;
			this.textBoxLocalCollectedFrom.TabStop = false;
			// 
			// textBoxNationalMax
			// 
			this.textBoxNationalMax.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "MaxNationalDues", true));
			this.textBoxNationalMax.DecimalPlaces = 2;
			this.textBoxNationalMax.DisplayAsCurrency = true;
			this.textBoxNationalMax.Location = new System.Drawing.Point(195, 94);
			this.textBoxNationalMax.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textBoxNationalMax.Name = "textBoxNationalMax";
			this.textBoxNationalMax.NullText = "No Limit";
			this.textBoxNationalMax.ReadOnly = true;
			this.textBoxNationalMax.Size = new System.Drawing.Size(67, 20);
			this.textBoxNationalMax.TabIndex = 30;
			this.textBoxNationalMax.TabStop = false;
			this.textBoxNationalMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxNationalMax.UseSpinButton = false;
			this.textBoxNationalMax.Value = null;
			// 
			// textBoxStateMax
			// 
			this.textBoxStateMax.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "MaxStateDues", true));
			this.textBoxStateMax.DecimalPlaces = 2;
			this.textBoxStateMax.DisplayAsCurrency = true;
			this.textBoxStateMax.Location = new System.Drawing.Point(195, 68);
			this.textBoxStateMax.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textBoxStateMax.Name = "textBoxStateMax";
			this.textBoxStateMax.NullText = "No Limit";
			this.textBoxStateMax.ReadOnly = true;
			this.textBoxStateMax.Size = new System.Drawing.Size(67, 20);
			this.textBoxStateMax.TabIndex = 29;
			this.textBoxStateMax.TabStop = false;
			this.textBoxStateMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxStateMax.UseSpinButton = false;
			this.textBoxStateMax.Value = null;
			// 
			// textBoxLocalMax
			// 
			this.textBoxLocalMax.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "MaxLocalDues", true));
			this.textBoxLocalMax.DecimalPlaces = 2;
			this.textBoxLocalMax.DisplayAsCurrency = true;
			this.textBoxLocalMax.Location = new System.Drawing.Point(195, 42);
			this.textBoxLocalMax.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textBoxLocalMax.Name = "textBoxLocalMax";
			this.textBoxLocalMax.NullText = "No Limit";
			this.textBoxLocalMax.ReadOnly = true;
			this.textBoxLocalMax.Size = new System.Drawing.Size(67, 20);
			this.textBoxLocalMax.TabIndex = 28;
			this.textBoxLocalMax.TabStop = false;
			this.textBoxLocalMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxLocalMax.UseSpinButton = false;
			this.textBoxLocalMax.Value = null;
			// 
			// textBoxNationalDues
			// 
			this.textBoxNationalDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "NationalDues", true));
			this.textBoxNationalDues.DecimalPlaces = 2;
			this.textBoxNationalDues.DisplayAsCurrency = true;
			this.textBoxNationalDues.Location = new System.Drawing.Point(89, 94);
			this.textBoxNationalDues.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textBoxNationalDues.Name = "textBoxNationalDues";
			this.textBoxNationalDues.ReadOnly = true;
			this.textBoxNationalDues.Size = new System.Drawing.Size(100, 20);
			this.textBoxNationalDues.TabIndex = 2;
			this.textBoxNationalDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxNationalDues.UseSpinButton = false;
			this.textBoxNationalDues.Value = null;
			// 
			// textBoxStateDues
			// 
			this.textBoxStateDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "StateDues", true));
			this.textBoxStateDues.DecimalPlaces = 2;
			this.textBoxStateDues.DisplayAsCurrency = true;
			this.textBoxStateDues.Location = new System.Drawing.Point(89, 68);
			this.textBoxStateDues.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textBoxStateDues.Name = "textBoxStateDues";
			this.textBoxStateDues.Size = new System.Drawing.Size(100, 20);
			this.textBoxStateDues.TabIndex = 1;
			this.textBoxStateDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxStateDues.UseSpinButton = false;
			this.textBoxStateDues.Value = null;
			// 
			// textBoxLocalDues
			// 
			this.textBoxLocalDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "LocalDues", true));
			this.textBoxLocalDues.DecimalPlaces = 2;
			this.textBoxLocalDues.DisplayAsCurrency = true;
			this.textBoxLocalDues.Location = new System.Drawing.Point(89, 42);
			this.textBoxLocalDues.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.textBoxLocalDues.Name = "textBoxLocalDues";
			this.textBoxLocalDues.Size = new System.Drawing.Size(100, 20);
			this.textBoxLocalDues.TabIndex = 0;
			this.textBoxLocalDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxLocalDues.UseSpinButton = false;
			this.textBoxLocalDues.Value = null;
			// 
			// checkBoxIncludesNational
			// 
			this.checkBoxIncludesNational.AutoCheck = false;
			this.checkBoxIncludesNational.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IncludesNational", true));
			this.checkBoxIncludesNational.Location = new System.Drawing.Point(14, 96);
			this.checkBoxIncludesNational.Name = "checkBoxIncludesNational";
			this.checkBoxIncludesNational.Size = new System.Drawing.Size(69, 17);
			this.checkBoxIncludesNational.TabIndex = 27;
			this.checkBoxIncludesNational.TabStop = false;
			this.checkBoxIncludesNational.Text = "National:";
			this.checkBoxIncludesNational.UseVisualStyleBackColor = true;
			// 
			// checkBoxIncludesState
			// 
			this.checkBoxIncludesState.AutoCheck = false;
			this.checkBoxIncludesState.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IncludesState", true));
			this.checkBoxIncludesState.Location = new System.Drawing.Point(14, 70);
			this.checkBoxIncludesState.Name = "checkBoxIncludesState";
			this.checkBoxIncludesState.Size = new System.Drawing.Size(69, 17);
			this.checkBoxIncludesState.TabIndex = 26;
			this.checkBoxIncludesState.TabStop = false;
			this.checkBoxIncludesState.Text = "State:";
			this.checkBoxIncludesState.UseVisualStyleBackColor = true;
			// 
			// checkBoxIncludesLocal
			// 
			this.checkBoxIncludesLocal.AutoCheck = false;
			this.checkBoxIncludesLocal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IncludesLocal", true));
			this.checkBoxIncludesLocal.Location = new System.Drawing.Point(14, 44);
			this.checkBoxIncludesLocal.Name = "checkBoxIncludesLocal";
			this.checkBoxIncludesLocal.Size = new System.Drawing.Size(69, 17);
			this.checkBoxIncludesLocal.TabIndex = 25;
			this.checkBoxIncludesLocal.TabStop = false;
			this.checkBoxIncludesLocal.Text = "Local:";
			this.checkBoxIncludesLocal.UseVisualStyleBackColor = true;
			// 
			// labelCollectedFrom
			// 
			this.labelCollectedFrom.AutoSize = true;
			this.labelCollectedFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCollectedFrom.Location = new System.Drawing.Point(280, 19);
			this.labelCollectedFrom.Name = "labelCollectedFrom";
			this.labelCollectedFrom.Size = new System.Drawing.Size(88, 13);
			this.labelCollectedFrom.TabIndex = 23;
			this.labelCollectedFrom.Text = "Collected from";
			// 
			// labelMax
			// 
			this.labelMax.AutoSize = true;
			this.labelMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMax.Location = new System.Drawing.Point(213, 19);
			this.labelMax.Name = "labelMax";
			this.labelMax.Size = new System.Drawing.Size(30, 13);
			this.labelMax.TabIndex = 21;
			this.labelMax.Text = "Max";
			// 
			// labelDues
			// 
			this.labelDues.AutoSize = true;
			this.labelDues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDues.Location = new System.Drawing.Point(121, 19);
			this.labelDues.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.labelDues.Name = "labelDues";
			this.labelDues.Size = new System.Drawing.Size(36, 13);
			this.labelDues.TabIndex = 20;
			this.labelDues.Text = "Dues";
			// 
			// labelIncludes
			// 
			this.labelIncludes.AutoSize = true;
			this.labelIncludes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelIncludes.Location = new System.Drawing.Point(21, 19);
			this.labelIncludes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.labelIncludes.Name = "labelIncludes";
			this.labelIncludes.Size = new System.Drawing.Size(55, 13);
			this.labelIncludes.TabIndex = 17;
			this.labelIncludes.Text = "Includes";
			// 
			// groupBoxTop
			// 
			this.groupBoxTop.AutoSize = true;
			this.groupBoxTop.Controls.Add(this.ClearLeagueButton);
			this.groupBoxTop.Controls.Add(this.btnSearchLeague);
			this.groupBoxTop.Controls.Add(this.dtpPurchaseDate);
			this.groupBoxTop.Controls.Add(this.cboProducts);
			this.groupBoxTop.Controls.Add(this.checkBoxValidated);
			this.groupBoxTop.Controls.Add(this.labelPurchaseDate);
			this.groupBoxTop.Controls.Add(this.labelProductName);
			this.groupBoxTop.Controls.Add(this.textBoxLeagueName);
			this.groupBoxTop.Controls.Add(this.labelLeague);
			this.groupBoxTop.Location = new System.Drawing.Point(12, 12);
			this.groupBoxTop.Name = "groupBoxTop";
			this.groupBoxTop.Size = new System.Drawing.Size(526, 110);
			this.groupBoxTop.TabIndex = 0;
			this.groupBoxTop.TabStop = false;
			// 
			// ClearLeagueButton
			// 
			this.ClearLeagueButton.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanSelectLeague", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.ClearLeagueButton.Image = FENROVAN.WinLABS.WinForms.Properties.Resources.Garbage_Full2;
			this.ClearLeagueButton.Location = new System.Drawing.Point(426, 15);
			this.ClearLeagueButton.Name = "ClearLeagueButton";
			this.ClearLeagueButton.Size = new System.Drawing.Size(27, 23);
			this.ClearLeagueButton.TabIndex = 2;
			this.ClearLeagueButton.TabStop = false;
			this.ClearLeagueButton.UseVisualStyleBackColor = true;
			this.ClearLeagueButton.Click += new System.EventHandler(this.ClearLeagueButton_Click);
			// 
			// btnSearchLeague
			// 
			this.btnSearchLeague.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanSelectLeague", true));
			this.btnSearchLeague.Image = FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
			this.btnSearchLeague.Location = new System.Drawing.Point(393, 15);
			this.btnSearchLeague.Name = "btnSearchLeague";
			this.btnSearchLeague.Size = new System.Drawing.Size(27, 23);
			this.btnSearchLeague.TabIndex = 1;
			this.btnSearchLeague.UseVisualStyleBackColor = true;
			this.btnSearchLeague.Click += new System.EventHandler(this.btnSearchLeague_Click);
			// 
			// dtpPurchaseDate
			// 
			this.dtpPurchaseDate.AllowNull = false;
			this.dtpPurchaseDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "PurchaseDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpPurchaseDate.Location = new System.Drawing.Point(91, 70);
			this.dtpPurchaseDate.Name = "dtpPurchaseDate";
			this.dtpPurchaseDate.Size = new System.Drawing.Size(113, 20);
			this.dtpPurchaseDate.TabIndex = 5;
			// 
			// cboProducts
			// 
			this.cboProducts.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "MembershipProductId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboProducts.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanChangeMembershipProduct", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.cboProducts.DataSource = this.membershipProductsBindingSource;
			this.cboProducts.DisplayMember = "Name";
			this.cboProducts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProducts.FormattingEnabled = true;
			this.cboProducts.Location = new System.Drawing.Point(91, 43);
			this.cboProducts.Name = "cboProducts";
			this.cboProducts.Size = new System.Drawing.Size(239, 21);
			this.cboProducts.TabIndex = 3;
			this.cboProducts.ValueMember = "Id";
			this.cboProducts.SelectedValueChanged += new System.EventHandler(this.cboProducts_SelectedValueChanged);
			// 
			// membershipProductsBindingSource
			// 
			this.membershipProductsBindingSource.DataMember = "MembershipProducts";
			this.membershipProductsBindingSource.DataSource = this.ViewModelBindingSource;
			// 
			// checkBoxValidated
			// 
			this.checkBoxValidated.AutoSize = true;
			this.checkBoxValidated.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.ViewModelBindingSource, "Validated", true));
			this.checkBoxValidated.Location = new System.Drawing.Point(350, 45);
			this.checkBoxValidated.Name = "checkBoxValidated";
			this.checkBoxValidated.Size = new System.Drawing.Size(70, 17);
			this.checkBoxValidated.TabIndex = 4;
			this.checkBoxValidated.Text = "Validated";
			this.checkBoxValidated.UseVisualStyleBackColor = true;
			// 
			// labelPurchaseDate
			// 
			this.labelPurchaseDate.AutoSize = true;
			this.labelPurchaseDate.Location = new System.Drawing.Point(6, 73);
			this.labelPurchaseDate.Name = "labelPurchaseDate";
			this.labelPurchaseDate.Size = new System.Drawing.Size(79, 13);
			this.labelPurchaseDate.TabIndex = 4;
			this.labelPurchaseDate.Text = "Purchase date:";
			// 
			// labelProductName
			// 
			this.labelProductName.AutoSize = true;
			this.labelProductName.Location = new System.Drawing.Point(6, 46);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(78, 13);
			this.labelProductName.TabIndex = 2;
			this.labelProductName.Text = "Product Name:";
			// 
			// textBoxLeagueName
			// 
			this.textBoxLeagueName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LeagueBindingSource, "NameAndYear", true));
			this.textBoxLeagueName.Location = new System.Drawing.Point(91, 17);
			this.textBoxLeagueName.Name = "textBoxLeagueName";
			this.textBoxLeagueName.ReadOnly = true;
			this.textBoxLeagueName.Size = new System.Drawing.Size(296, 20);
			this.textBoxLeagueName.TabIndex = 0;
			// 
			// LeagueBindingSource
			// 
			this.LeagueBindingSource.DataSource = typeof(FENROVAN.WinLABS.Entities.League);
			this.LeagueBindingSource.PropertyDataMember = "League";
			this.LeagueBindingSource.PropertyDataSource = this.ViewModelBindingSource;
			// 
			// labelLeague
			// 
			this.labelLeague.AutoSize = true;
			this.labelLeague.Location = new System.Drawing.Point(6, 20);
			this.labelLeague.Name = "labelLeague";
			this.labelLeague.Size = new System.Drawing.Size(46, 13);
			this.labelLeague.TabIndex = 7;
			this.labelLeague.Text = "League:";
			// 
			// labelFulfilled
			// 
			this.labelFulfilled.AutoSize = true;
			this.labelFulfilled.Location = new System.Drawing.Point(229, 49);
			this.labelFulfilled.Name = "labelFulfilled";
			this.labelFulfilled.Size = new System.Drawing.Size(45, 13);
			this.labelFulfilled.TabIndex = 11;
			this.labelFulfilled.Text = "Fulfilled:";
			// 
			// labelTransmitted
			// 
			this.labelTransmitted.AutoSize = true;
			this.labelTransmitted.Location = new System.Drawing.Point(17, 49);
			this.labelTransmitted.Name = "labelTransmitted";
			this.labelTransmitted.Size = new System.Drawing.Size(65, 13);
			this.labelTransmitted.TabIndex = 9;
			this.labelTransmitted.Text = "Transmitted:";
			// 
			// groupBoxNationalAvailability
			// 
			this.groupBoxNationalAvailability.AutoSize = true;
			this.groupBoxNationalAvailability.Controls.Add(this.dtpFulfilledDate);
			this.groupBoxNationalAvailability.Controls.Add(this.dtpDateTransmitted);
			this.groupBoxNationalAvailability.Controls.Add(this.dtpGoodThru);
			this.groupBoxNationalAvailability.Controls.Add(this.dtpGoodFrom);
			this.groupBoxNationalAvailability.Controls.Add(this.labelNationalAvailableThru);
			this.groupBoxNationalAvailability.Controls.Add(this.labelFulfilled);
			this.groupBoxNationalAvailability.Controls.Add(this.labelNationalAvailableFrom);
			this.groupBoxNationalAvailability.Controls.Add(this.labelTransmitted);
			this.groupBoxNationalAvailability.Location = new System.Drawing.Point(12, 127);
			this.groupBoxNationalAvailability.Name = "groupBoxNationalAvailability";
			this.groupBoxNationalAvailability.Size = new System.Drawing.Size(526, 84);
			this.groupBoxNationalAvailability.TabIndex = 1;
			this.groupBoxNationalAvailability.TabStop = false;
			// 
			// dtpFulfilledDate
			// 
			this.dtpFulfilledDate.AllowNull = true;
			this.dtpFulfilledDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "DateFulfilled", true));
			this.dtpFulfilledDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFulfilledDate.Location = new System.Drawing.Point(310, 45);
			this.dtpFulfilledDate.Name = "dtpFulfilledDate";
			this.dtpFulfilledDate.ReadOnly = true;
			this.dtpFulfilledDate.Size = new System.Drawing.Size(113, 20);
			this.dtpFulfilledDate.TabIndex = 3;
			this.dtpFulfilledDate.TabStop = false;
			// 
			// dtpDateTransmitted
			// 
			this.dtpDateTransmitted.AllowNull = true;
			this.dtpDateTransmitted.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "DateTransmitted", true));
			this.dtpDateTransmitted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateTransmitted.Location = new System.Drawing.Point(91, 45);
			this.dtpDateTransmitted.Name = "dtpDateTransmitted";
			this.dtpDateTransmitted.ReadOnly = true;
			this.dtpDateTransmitted.Size = new System.Drawing.Size(111, 20);
			this.dtpDateTransmitted.TabIndex = 2;
			this.dtpDateTransmitted.TabStop = false;
			// 
			// dtpGoodThru
			// 
			this.dtpGoodThru.AllowNull = false;
			this.dtpGoodThru.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "GoodThrough", true));
			this.dtpGoodThru.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpGoodThru.Location = new System.Drawing.Point(310, 19);
			this.dtpGoodThru.Name = "dtpGoodThru";
			this.dtpGoodThru.ReadOnly = true;
			this.dtpGoodThru.Size = new System.Drawing.Size(113, 20);
			this.dtpGoodThru.TabIndex = 1;
			this.dtpGoodThru.TabStop = false;
			// 
			// dtpGoodFrom
			// 
			this.dtpGoodFrom.AllowNull = false;
			this.dtpGoodFrom.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "GoodFrom", true));
			this.dtpGoodFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpGoodFrom.Location = new System.Drawing.Point(89, 19);
			this.dtpGoodFrom.Name = "dtpGoodFrom";
			this.dtpGoodFrom.ReadOnly = true;
			this.dtpGoodFrom.Size = new System.Drawing.Size(113, 20);
			this.dtpGoodFrom.TabIndex = 0;
			this.dtpGoodFrom.TabStop = false;
			// 
			// labelNationalAvailableThru
			// 
			this.labelNationalAvailableThru.AutoSize = true;
			this.labelNationalAvailableThru.Location = new System.Drawing.Point(229, 23);
			this.labelNationalAvailableThru.Name = "labelNationalAvailableThru";
			this.labelNationalAvailableThru.Size = new System.Drawing.Size(75, 13);
			this.labelNationalAvailableThru.TabIndex = 6;
			this.labelNationalAvailableThru.Text = "Good through:";
			// 
			// labelNationalAvailableFrom
			// 
			this.labelNationalAvailableFrom.AutoSize = true;
			this.labelNationalAvailableFrom.Location = new System.Drawing.Point(17, 23);
			this.labelNationalAvailableFrom.Name = "labelNationalAvailableFrom";
			this.labelNationalAvailableFrom.Size = new System.Drawing.Size(59, 13);
			this.labelNationalAvailableFrom.TabIndex = 4;
			this.labelNationalAvailableFrom.Text = "Good from:";
			// 
			// groupBoxBottom
			// 
			this.groupBoxBottom.AutoSize = true;
			this.groupBoxBottom.Controls.Add(this.dtpVoidDate);
			this.groupBoxBottom.Controls.Add(this.textBoxVoidReason);
			this.groupBoxBottom.Controls.Add(this.labelVoidDate);
			this.groupBoxBottom.Controls.Add(this.labelSignature);
			this.groupBoxBottom.Controls.Add(this.textBoxPins);
			this.groupBoxBottom.Controls.Add(this.labelMembership);
			this.groupBoxBottom.Controls.Add(this.checkBoxVoid);
			this.groupBoxBottom.Location = new System.Drawing.Point(12, 382);
			this.groupBoxBottom.Name = "groupBoxBottom";
			this.groupBoxBottom.Size = new System.Drawing.Size(526, 107);
			this.groupBoxBottom.TabIndex = 3;
			this.groupBoxBottom.TabStop = false;
			// 
			// dtpVoidDate
			// 
			this.dtpVoidDate.AllowNull = true;
			this.dtpVoidDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "VoidDate", true));
			this.dtpVoidDate.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanChangeVoidData", true));
			this.dtpVoidDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpVoidDate.Location = new System.Drawing.Point(386, 42);
			this.dtpVoidDate.Name = "dtpVoidDate";
			this.dtpVoidDate.Size = new System.Drawing.Size(104, 20);
			this.dtpVoidDate.TabIndex = 2;
			// 
			// textBoxVoidReason
			// 
			this.textBoxVoidReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "VoidReason", true));
			this.textBoxVoidReason.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanChangeVoidData", true));
			this.textBoxVoidReason.Location = new System.Drawing.Point(78, 42);
			this.textBoxVoidReason.MaxLength = 30;
			this.textBoxVoidReason.Name = "textBoxVoidReason";
			this.textBoxVoidReason.Size = new System.Drawing.Size(241, 20);
			this.textBoxVoidReason.TabIndex = 1;
			// 
			// labelVoidDate
			// 
			this.labelVoidDate.AutoSize = true;
			this.labelVoidDate.Location = new System.Drawing.Point(325, 46);
			this.labelVoidDate.Name = "labelVoidDate";
			this.labelVoidDate.Size = new System.Drawing.Size(55, 13);
			this.labelVoidDate.TabIndex = 28;
			this.labelVoidDate.Text = "Void date:";
			// 
			// labelSignature
			// 
			this.labelSignature.AutoSize = true;
			this.labelSignature.Location = new System.Drawing.Point(6, 71);
			this.labelSignature.Name = "labelSignature";
			this.labelSignature.Size = new System.Drawing.Size(55, 13);
			this.labelSignature.TabIndex = 23;
			this.labelSignature.Text = "Signature:";
			// 
			// textBoxPins
			// 
			this.textBoxPins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "VoidSignature", true));
			this.textBoxPins.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanChangeVoidData", true));
			this.textBoxPins.Location = new System.Drawing.Point(78, 68);
			this.textBoxPins.MaxLength = 20;
			this.textBoxPins.Name = "textBoxPins";
			this.textBoxPins.Size = new System.Drawing.Size(241, 20);
			this.textBoxPins.TabIndex = 3;
			// 
			// labelMembership
			// 
			this.labelMembership.AutoSize = true;
			this.labelMembership.Location = new System.Drawing.Point(6, 46);
			this.labelMembership.Name = "labelMembership";
			this.labelMembership.Size = new System.Drawing.Size(66, 13);
			this.labelMembership.TabIndex = 21;
			this.labelMembership.Text = "Void reason:";
			// 
			// checkBoxVoid
			// 
			this.checkBoxVoid.AutoSize = true;
            this.checkBoxVoid.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "Voided", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxVoid.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanVoid", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.checkBoxVoid.Location = new System.Drawing.Point(14, 19);
			this.checkBoxVoid.Name = "checkBoxVoid";
			this.checkBoxVoid.Size = new System.Drawing.Size(47, 17);
			this.checkBoxVoid.TabIndex = 0;
			this.checkBoxVoid.Text = "Void";
			this.checkBoxVoid.UseVisualStyleBackColor = true;
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(463, 495);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 5;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(382, 495);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// ImportedMembershipLabel
			// 
			this.ImportedMembershipLabel.AutoSize = true;
			this.ImportedMembershipLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.ViewModelBindingSource, "IsImportedMembership", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.ImportedMembershipLabel.Location = new System.Drawing.Point(12, 492);
			this.ImportedMembershipLabel.Name = "ImportedMembershipLabel";
			this.ImportedMembershipLabel.Size = new System.Drawing.Size(235, 13);
			this.ImportedMembershipLabel.TabIndex = 21;
			this.ImportedMembershipLabel.Text = "* Converted membership - will not be transmitted!";
			// 
			// BowlerMembershipHistoryDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(550, 529);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBoxBottom);
			this.Controls.Add(this.groupBoxTop);
			this.Controls.Add(this.groupBoxMiddle);
			this.Controls.Add(this.ImportedMembershipLabel);
			this.Controls.Add(this.groupBoxNationalAvailability);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "Title", true));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BowlerMembershipHistoryDetail";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bowler Membership";
			this.Title = "Bowler Membership";
			this.Load += new System.EventHandler(this.BowlerMembershipHistoryDetail_Load);
			this.groupBoxMiddle.ResumeLayout(false);
			this.groupBoxMiddle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
			this.groupBoxTop.ResumeLayout(false);
			this.groupBoxTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.membershipProductsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeagueBindingSource)).EndInit();
			this.groupBoxNationalAvailability.ResumeLayout(false);
			this.groupBoxNationalAvailability.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpFulfilledDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDateTransmitted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpGoodThru)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpGoodFrom)).EndInit();
			this.groupBoxBottom.ResumeLayout(false);
			this.groupBoxBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpVoidDate)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private UserControls.FENROVANGroupBox groupBoxMiddle;
		private UserControls.FENROVANGroupBox groupBoxTop;
		private Label labelPurchaseDate;
		private Label labelProductName;
		private UserControls.FENROVANGroupBox groupBoxNationalAvailability;
		private Label labelNationalAvailableThru;
		private Label labelNationalAvailableFrom;
		private UserControls.FENROVANGroupBox groupBoxBottom;
        private Label labelSignature;
		private TextBox textBoxPins;
		private Label labelMembership;
		private UserControls.FENROVANCheckBox checkBoxVoid;
		private Label labelFulfilled;
		private Label labelTransmitted;
		private TextBox textBoxLeagueName;
		private Label labelLeague;
		private UserControls.FENROVANCheckBox checkBoxValidated;
		private TextBox textBoxVoidReason;
		private Label labelVoidDate;
		private Button buttonClose;
		private BindingSource ViewModelBindingSource;
		private UserControls.FENROVANComboBox cboProducts;
		private BindingSource membershipProductsBindingSource;
		private Button btnSave;
		private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dtpFulfilledDate;
		private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dtpDateTransmitted;
		private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dtpGoodThru;
		private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dtpGoodFrom;
		private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dtpPurchaseDate;
		private Button btnSearchLeague;
		private Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dtpVoidDate;
		private FENROVANNumericInput textBoxTotalDues;
		private Label labelTotal;
		private TextBox textBoxNationalCollectedFrom;
		private TextBox textBoxStateCollectedFrom;
		private TextBox textBoxLocalCollectedFrom;
		private FENROVANNumericInput textBoxNationalMax;
		private FENROVANNumericInput textBoxStateMax;
		private FENROVANNumericInput textBoxLocalMax;
		private FENROVANNumericInput textBoxNationalDues;
		private FENROVANNumericInput textBoxStateDues;
		private FENROVANNumericInput textBoxLocalDues;
		private CheckBox checkBoxIncludesNational;
		private CheckBox checkBoxIncludesState;
		private CheckBox checkBoxIncludesLocal;
		private Label labelCollectedFrom;
		private Label labelMax;
		private Label labelDues;
		private Label labelIncludes;
		private BindingSourceEx LeagueBindingSource;
		private Label ImportedMembershipLabel;
		private Button ClearLeagueButton;
	}
}
