/*
 * Edits one membership product through a presenter and a view model bound to this form's controls.
 * The constructor builds the controls, gets the presenter with this form as its view, and wraps
 * ViewModelBindingSource in a binding view and a validating view. On Load the presenter fills the
 * view model, and the administration group is shown only when IsAdmin is true. Save closes the
 * form with DialogResult.OK only when the presenter reports success.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    public class MembershipProductDetail : BaseForm, IMembershipProductDetailView
    {
        /// <summary>
        /// Kept as its concrete type so Load and Save can be called directly; the same instance is
        /// also assigned to the base form's Presenter property.
        /// </summary>
        private readonly MembershipProductDetailPresenter _presenter;

        public IValidatingView<MembershipProductDetailViewModel> ValidatingView { get; set; }

        public IBindingView<MembershipProductDetailViewModel> BindingView { get; set; }

        public long ProductId { get; set; }

        public bool IsCopy { get; set; }

        #region ctor
        public MembershipProductDetail()
        {
            // Must run first because it creates ViewModelBindingSource, which the binding and
            // validation controls below wrap.
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<MembershipProductDetailPresenter>(this);
            Presenter = _presenter;

            BindingView = this.CreateBindingControl<MembershipProductDetailViewModel>(ViewModelBindingSource);
            // Takes BindingView as an argument, so the binding control has to be created before
            // this line.
            ValidatingView = this.CreateValidationControl<MembershipProductDetailViewModel>(ViewModelBindingSource, BindingView);
        }
        #endregion

        #region SetControlsToReadonly
        public void SetControlsToReadonly()
        {
            // Only the four group boxes are made read-only; Save and Close sit directly on the
            // form, so they stay usable.
            SetControlsToReadonly(this.groupBoxTop.Controls, true);
            SetControlsToReadonly(this.groupBoxMiddle.Controls, true);
            SetControlsToReadonly(this.groupBoxBottom.Controls, true);
            SetControlsToReadonly(this.AdminGroupBox.Controls, true);
        }
        #endregion

        private void MembershipProductDetail_Load(object sender, EventArgs e)
        {
            _presenter.Load();

            // Read after Load so that the inspected view model is the one the presenter has just
            // filled.
            var viewModel = BindingView.GetBoundViewModel();
            AdminGroupBox.Visible = viewModel.IsAdmin;

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // When Save returns false, the form stays open with its DialogResult unchanged, so the
            // user can correct the values.
            if (_presenter.Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void checkBoxMayBeSold_CheckedChanged(object sender, EventArgs e)
        {
            // Binding sets Checked while the view model loads, and this guard stops that from
            // raising the warning, so only a change made by the user shows it.
            if (BindingView.IsLoading) return;

            SendMessage("Setting this value incorrectly will cause problems when downloading memberships sold from Bowling HQ");            
        }

        protected override void Dispose(bool disposing)
        {
            // components holds ViewModelBindingSource and the three list binding sources created
            // in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each bound value goes through ViewModelBindingSource. Bindings made with
        /// DataSourceUpdateMode.Never, such as total dues, the CannotChange ReadOnly flags,
        /// CanChangeWorksheet and CanChangeIsHidden, only flow from the view model to the control.
        /// Check boxes with AutoCheck false ignore clicks and only display bound values. The
        /// numeric inputs' Maximum of new decimal(new int[] {100, 0, 0, 0}) is 100 with scale zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxTop = new System.Windows.Forms.GroupBox();
            this.textBoxAbbreviation = new System.Windows.Forms.TextBox();
            this.ViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelAbbreviation = new System.Windows.Forms.Label();
            this.textBoxNationalCode = new System.Windows.Forms.TextBox();
            this.labelNationalCode = new System.Windows.Forms.Label();
            this.textBoxLocalName = new System.Windows.Forms.TextBox();
            this.labelLocalName = new System.Windows.Forms.Label();
            this.textBoxProductName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.groupBoxLocalAvailability = new System.Windows.Forms.GroupBox();
            this.dateTimePickerLocalAvailableThru = new DatePickerMax();
            this.dateTimePickerLocalAvailableFrom = new DatePickerMax();
            this.labelLocalAvailableThru = new System.Windows.Forms.Label();
            this.labelLocalAvailableFrom = new System.Windows.Forms.Label();
            this.groupBoxNationalAvailability = new System.Windows.Forms.GroupBox();
            this.dateTimePickerNationalAvailableThru = new DatePickerMax();
            this.dateTimePickerNationalAvailableFrom = new DatePickerMax();
            this.labelNationalAvailableThru = new System.Windows.Forms.Label();
            this.labelNationalAvailableFrom = new System.Windows.Forms.Label();
            this.groupBoxMiddle = new System.Windows.Forms.GroupBox();
            this.textBoxTotalDues = new FENROVANNumericInput();
            this.labelTotal = new System.Windows.Forms.Label();
            this.textBoxNationalCollectedFrom = new System.Windows.Forms.TextBox();
            this.textBoxStateCollectedFrom = new System.Windows.Forms.TextBox();
            this.textBoxLocalCollectedFrom = new System.Windows.Forms.TextBox();
            this.textBoxNationalMax = new FENROVANNumericInput();
            this.textBoxStateMax = new FENROVANNumericInput();
            this.textBoxLocalMax = new FENROVANNumericInput();
            this.textBoxNationalDues = new FENROVANNumericInput();
            this.textBoxStateDues = new FENROVANNumericInput();
            this.textBoxLocalDues = new FENROVANNumericInput();
            this.checkBoxIncludesNational = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludesState = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludesLocal = new System.Windows.Forms.CheckBox();
            this.labelCollectedFrom = new System.Windows.Forms.Label();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelDues = new System.Windows.Forms.Label();
            this.labelIncludes = new System.Windows.Forms.Label();
            this.comboBoxProductStateType = new FENROVANComboBox();
            this.productStateTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxProductId = new System.Windows.Forms.TextBox();
            this.groupBoxBottom = new System.Windows.Forms.GroupBox();
            this.comboBoxDuesWorksheetCategory = new FENROVANComboBox();
            this.workSheetCategoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelWorksheetCategory = new System.Windows.Forms.Label();
            this.checkBoxMayBeSold = new System.Windows.Forms.CheckBox();
            this.checkBoxValidationRequired = new System.Windows.Forms.CheckBox();
            this.checkBoxHideProduct = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.AdminGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AgeCategoryComboBox = new FENROVANComboBox();
            this.ageCategoryListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBoxTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            this.groupBoxLocalAvailability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerLocalAvailableThru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerLocalAvailableFrom)).BeginInit();
            this.groupBoxNationalAvailability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerNationalAvailableThru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerNationalAvailableFrom)).BeginInit();
            this.groupBoxMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productStateTypesBindingSource)).BeginInit();
            this.groupBoxBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workSheetCategoriesBindingSource)).BeginInit();
            this.AdminGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ageCategoryListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTop
            // 
            this.groupBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTop.AutoSize = true;
            this.groupBoxTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxTop.Controls.Add(this.textBoxAbbreviation);
            this.groupBoxTop.Controls.Add(this.labelAbbreviation);
            this.groupBoxTop.Controls.Add(this.textBoxNationalCode);
            this.groupBoxTop.Controls.Add(this.labelNationalCode);
            this.groupBoxTop.Controls.Add(this.textBoxLocalName);
            this.groupBoxTop.Controls.Add(this.labelLocalName);
            this.groupBoxTop.Controls.Add(this.textBoxProductName);
            this.groupBoxTop.Controls.Add(this.labelName);
            this.groupBoxTop.Controls.Add(this.groupBoxLocalAvailability);
            this.groupBoxTop.Controls.Add(this.groupBoxNationalAvailability);
            this.groupBoxTop.Location = new System.Drawing.Point(12, 12);
            this.groupBoxTop.Name = "groupBoxTop";
            this.groupBoxTop.Size = new System.Drawing.Size(692, 158);
            this.groupBoxTop.TabIndex = 0;
            this.groupBoxTop.TabStop = false;
            // 
            // textBoxAbbreviation
            // 
            this.textBoxAbbreviation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "Abbreviation", true));
            this.textBoxAbbreviation.Location = new System.Drawing.Point(391, 45);
            this.textBoxAbbreviation.Name = "textBoxAbbreviation";
            this.textBoxAbbreviation.Size = new System.Drawing.Size(80, 20);
            this.textBoxAbbreviation.TabIndex = 3;
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(MembershipProductDetailViewModel);
            // 
            // labelAbbreviation
            // 
            this.labelAbbreviation.AutoSize = true;
            this.labelAbbreviation.Location = new System.Drawing.Point(308, 48);
            this.labelAbbreviation.Name = "labelAbbreviation";
            this.labelAbbreviation.Size = new System.Drawing.Size(69, 13);
            this.labelAbbreviation.TabIndex = 8;
            this.labelAbbreviation.Text = "Abbreviation:";
            // 
            // textBoxNationalCode
            // 
            this.textBoxNationalCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "NationalCode", true));
            this.textBoxNationalCode.Location = new System.Drawing.Point(390, 19);
            this.textBoxNationalCode.Name = "textBoxNationalCode";
            this.textBoxNationalCode.ReadOnly = true;
            this.textBoxNationalCode.Size = new System.Drawing.Size(81, 20);
            this.textBoxNationalCode.TabIndex = 1;
            this.textBoxNationalCode.TabStop = false;
            // 
            // labelNationalCode
            // 
            this.labelNationalCode.AutoSize = true;
            this.labelNationalCode.Location = new System.Drawing.Point(308, 22);
            this.labelNationalCode.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.labelNationalCode.Name = "labelNationalCode";
            this.labelNationalCode.Size = new System.Drawing.Size(76, 13);
            this.labelNationalCode.TabIndex = 6;
            this.labelNationalCode.Text = "National code:";
            // 
            // textBoxLocalName
            // 
            this.textBoxLocalName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "LocalName", true));
            this.textBoxLocalName.Location = new System.Drawing.Point(83, 45);
            this.textBoxLocalName.Name = "textBoxLocalName";
            this.textBoxLocalName.Size = new System.Drawing.Size(213, 20);
            this.textBoxLocalName.TabIndex = 2;
            // 
            // labelLocalName
            // 
            this.labelLocalName.AutoSize = true;
            this.labelLocalName.Location = new System.Drawing.Point(12, 48);
            this.labelLocalName.Name = "labelLocalName";
            this.labelLocalName.Size = new System.Drawing.Size(65, 13);
            this.labelLocalName.TabIndex = 4;
            this.labelLocalName.Text = "Local name:";
            // 
            // textBoxProductName
            // 
            this.textBoxProductName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "ProductName", true));
            this.textBoxProductName.Location = new System.Drawing.Point(83, 19);
            this.textBoxProductName.Name = "textBoxProductName";
            this.textBoxProductName.ReadOnly = true;
            this.textBoxProductName.Size = new System.Drawing.Size(213, 20);
            this.textBoxProductName.TabIndex = 0;
            this.textBoxProductName.TabStop = false;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 22);
            this.labelName.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Name:";
            // 
            // groupBoxLocalAvailability
            // 
            this.groupBoxLocalAvailability.AutoSize = true;
            this.groupBoxLocalAvailability.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxLocalAvailability.Controls.Add(this.dateTimePickerLocalAvailableThru);
            this.groupBoxLocalAvailability.Controls.Add(this.dateTimePickerLocalAvailableFrom);
            this.groupBoxLocalAvailability.Controls.Add(this.labelLocalAvailableThru);
            this.groupBoxLocalAvailability.Controls.Add(this.labelLocalAvailableFrom);
            this.groupBoxLocalAvailability.Location = new System.Drawing.Point(349, 77);
            this.groupBoxLocalAvailability.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.groupBoxLocalAvailability.Name = "groupBoxLocalAvailability";
            this.groupBoxLocalAvailability.Size = new System.Drawing.Size(337, 62);
            this.groupBoxLocalAvailability.TabIndex = 5;
            this.groupBoxLocalAvailability.TabStop = false;
            this.groupBoxLocalAvailability.Text = "Local Availability";
            // 
            // dateTimePickerLocalAvailableThru
            // 
            this.dateTimePickerLocalAvailableThru.AllowNull = true;
            this.dateTimePickerLocalAvailableThru.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "AvailableThru", true));
            this.dateTimePickerLocalAvailableThru.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerLocalAvailableThru.Location = new System.Drawing.Point(213, 23);
            this.dateTimePickerLocalAvailableThru.Name = "dateTimePickerLocalAvailableThru";
            this.dateTimePickerLocalAvailableThru.Size = new System.Drawing.Size(118, 20);
            this.dateTimePickerLocalAvailableThru.TabIndex = 1;
            // 
            // dateTimePickerLocalAvailableFrom
            // 
            this.dateTimePickerLocalAvailableFrom.AllowNull = true;
            this.dateTimePickerLocalAvailableFrom.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "AvailableFrom", true));
            this.dateTimePickerLocalAvailableFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerLocalAvailableFrom.Location = new System.Drawing.Point(51, 23);
            this.dateTimePickerLocalAvailableFrom.Name = "dateTimePickerLocalAvailableFrom";
            this.dateTimePickerLocalAvailableFrom.Size = new System.Drawing.Size(118, 20);
            this.dateTimePickerLocalAvailableFrom.TabIndex = 0;
            // 
            // labelLocalAvailableThru
            // 
            this.labelLocalAvailableThru.AutoSize = true;
            this.labelLocalAvailableThru.Location = new System.Drawing.Point(175, 27);
            this.labelLocalAvailableThru.Name = "labelLocalAvailableThru";
            this.labelLocalAvailableThru.Size = new System.Drawing.Size(32, 13);
            this.labelLocalAvailableThru.TabIndex = 10;
            this.labelLocalAvailableThru.Text = "Thru:";
            // 
            // labelLocalAvailableFrom
            // 
            this.labelLocalAvailableFrom.AutoSize = true;
            this.labelLocalAvailableFrom.Location = new System.Drawing.Point(12, 27);
            this.labelLocalAvailableFrom.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.labelLocalAvailableFrom.Name = "labelLocalAvailableFrom";
            this.labelLocalAvailableFrom.Size = new System.Drawing.Size(33, 13);
            this.labelLocalAvailableFrom.TabIndex = 8;
            this.labelLocalAvailableFrom.Text = "From:";
            // 
            // groupBoxNationalAvailability
            // 
            this.groupBoxNationalAvailability.AutoSize = true;
            this.groupBoxNationalAvailability.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxNationalAvailability.Controls.Add(this.dateTimePickerNationalAvailableThru);
            this.groupBoxNationalAvailability.Controls.Add(this.dateTimePickerNationalAvailableFrom);
            this.groupBoxNationalAvailability.Controls.Add(this.labelNationalAvailableThru);
            this.groupBoxNationalAvailability.Controls.Add(this.labelNationalAvailableFrom);
            this.groupBoxNationalAvailability.Location = new System.Drawing.Point(6, 77);
            this.groupBoxNationalAvailability.Name = "groupBoxNationalAvailability";
            this.groupBoxNationalAvailability.Size = new System.Drawing.Size(337, 62);
            this.groupBoxNationalAvailability.TabIndex = 4;
            this.groupBoxNationalAvailability.TabStop = false;
            this.groupBoxNationalAvailability.Text = "National Availability";
            // 
            // dateTimePickerNationalAvailableThru
            // 
            this.dateTimePickerNationalAvailableThru.AllowNull = true;
            this.dateTimePickerNationalAvailableThru.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "NationalAvailableThru", true));
            this.dateTimePickerNationalAvailableThru.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerNationalAvailableThru.Location = new System.Drawing.Point(213, 23);
            this.dateTimePickerNationalAvailableThru.Name = "dateTimePickerNationalAvailableThru";
            this.dateTimePickerNationalAvailableThru.ReadOnly = true;
            this.dateTimePickerNationalAvailableThru.Size = new System.Drawing.Size(118, 20);
            this.dateTimePickerNationalAvailableThru.TabIndex = 1;
            this.dateTimePickerNationalAvailableThru.TabStop = false;
            // 
            // dateTimePickerNationalAvailableFrom
            // 
            this.dateTimePickerNationalAvailableFrom.AllowNull = true;
            this.dateTimePickerNationalAvailableFrom.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "NationalAvailableFrom", true));
            this.dateTimePickerNationalAvailableFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerNationalAvailableFrom.Location = new System.Drawing.Point(51, 23);
            this.dateTimePickerNationalAvailableFrom.Name = "dateTimePickerNationalAvailableFrom";
            this.dateTimePickerNationalAvailableFrom.ReadOnly = true;
            this.dateTimePickerNationalAvailableFrom.Size = new System.Drawing.Size(118, 20);
            this.dateTimePickerNationalAvailableFrom.TabIndex = 0;
            this.dateTimePickerNationalAvailableFrom.TabStop = false;
            // 
            // labelNationalAvailableThru
            // 
            this.labelNationalAvailableThru.AutoSize = true;
            this.labelNationalAvailableThru.Location = new System.Drawing.Point(175, 27);
            this.labelNationalAvailableThru.Name = "labelNationalAvailableThru";
            this.labelNationalAvailableThru.Size = new System.Drawing.Size(32, 13);
            this.labelNationalAvailableThru.TabIndex = 6;
            this.labelNationalAvailableThru.Text = "Thru:";
            // 
            // labelNationalAvailableFrom
            // 
            this.labelNationalAvailableFrom.AutoSize = true;
            this.labelNationalAvailableFrom.Location = new System.Drawing.Point(12, 27);
            this.labelNationalAvailableFrom.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.labelNationalAvailableFrom.Name = "labelNationalAvailableFrom";
            this.labelNationalAvailableFrom.Size = new System.Drawing.Size(33, 13);
            this.labelNationalAvailableFrom.TabIndex = 4;
            this.labelNationalAvailableFrom.Text = "From:";
            // 
            // groupBoxMiddle
            // 
            this.groupBoxMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupBoxMiddle.Location = new System.Drawing.Point(12, 176);
            this.groupBoxMiddle.Name = "groupBoxMiddle";
            this.groupBoxMiddle.Size = new System.Drawing.Size(692, 159);
            this.groupBoxMiddle.TabIndex = 1;
            this.groupBoxMiddle.TabStop = false;
            this.groupBoxMiddle.Text = "Memberships dues";
            // 
            // textBoxTotalDues
            // 
            this.textBoxTotalDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "TotalDues", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxTotalDues.DecimalPlaces = 2;
            this.textBoxTotalDues.DisplayAsCurrency = true;
            this.textBoxTotalDues.Location = new System.Drawing.Point(90, 120);
            this.textBoxTotalDues.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxTotalDues.Name = "textBoxTotalDues";
            this.textBoxTotalDues.ReadOnly = true;
            this.textBoxTotalDues.Size = new System.Drawing.Size(100, 20);
            this.textBoxTotalDues.TabIndex = 3;
            this.textBoxTotalDues.TabStop = false;
            this.textBoxTotalDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTotalDues.UseSpinButton = false;
            this.textBoxTotalDues.Value = null;
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotal.Location = new System.Drawing.Point(12, 123);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(40, 13);
            this.labelTotal.TabIndex = 16;
            this.labelTotal.Text = "Total:";
            // 
            // textBoxNationalCollectedFrom
            // 
            this.textBoxNationalCollectedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "NationalCollectedFrom", true));
            this.textBoxNationalCollectedFrom.Location = new System.Drawing.Point(269, 94);
            this.textBoxNationalCollectedFrom.Name = "textBoxNationalCollectedFrom";
            this.textBoxNationalCollectedFrom.ReadOnly = true;
            this.textBoxNationalCollectedFrom.Size = new System.Drawing.Size(112, 20);
            this.textBoxNationalCollectedFrom.TabIndex = 15;
            this.textBoxNationalCollectedFrom.TabStop = false;
            // 
            // textBoxStateCollectedFrom
            // 
            this.textBoxStateCollectedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "StateCollectedFrom", true));
            this.textBoxStateCollectedFrom.Location = new System.Drawing.Point(269, 68);
            this.textBoxStateCollectedFrom.Name = "textBoxStateCollectedFrom";
            this.textBoxStateCollectedFrom.ReadOnly = true;
            this.textBoxStateCollectedFrom.Size = new System.Drawing.Size(112, 20);
            this.textBoxStateCollectedFrom.TabIndex = 14;
            this.textBoxStateCollectedFrom.TabStop = false;
            // 
            // textBoxLocalCollectedFrom
            // 
            this.textBoxLocalCollectedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "LocalCollectedFrom", true));
            this.textBoxLocalCollectedFrom.Location = new System.Drawing.Point(269, 42);
            this.textBoxLocalCollectedFrom.Name = "textBoxLocalCollectedFrom";
            this.textBoxLocalCollectedFrom.ReadOnly = true;
            this.textBoxLocalCollectedFrom.Size = new System.Drawing.Size(112, 20);
            this.textBoxLocalCollectedFrom.TabIndex = 13;
            this.textBoxLocalCollectedFrom.TabStop = false;
            // 
            // textBoxNationalMax
            // 
            this.textBoxNationalMax.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "NationalDues", true));
            this.textBoxNationalMax.DecimalPlaces = 2;
            this.textBoxNationalMax.DisplayAsCurrency = true;
            this.textBoxNationalMax.Location = new System.Drawing.Point(196, 94);
            this.textBoxNationalMax.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxNationalMax.Name = "textBoxNationalMax";
            this.textBoxNationalMax.NullText = "No Limit";
            this.textBoxNationalMax.ReadOnly = true;
            this.textBoxNationalMax.Size = new System.Drawing.Size(67, 20);
            this.textBoxNationalMax.TabIndex = 12;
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
            this.textBoxStateMax.Location = new System.Drawing.Point(196, 68);
            this.textBoxStateMax.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxStateMax.Name = "textBoxStateMax";
            this.textBoxStateMax.NullText = "No Limit";
            this.textBoxStateMax.ReadOnly = true;
            this.textBoxStateMax.Size = new System.Drawing.Size(67, 20);
            this.textBoxStateMax.TabIndex = 11;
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
            this.textBoxLocalMax.Location = new System.Drawing.Point(196, 42);
            this.textBoxLocalMax.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxLocalMax.Name = "textBoxLocalMax";
            this.textBoxLocalMax.NullText = "No Limit";
            this.textBoxLocalMax.ReadOnly = true;
            this.textBoxLocalMax.Size = new System.Drawing.Size(67, 20);
            this.textBoxLocalMax.TabIndex = 10;
            this.textBoxLocalMax.TabStop = false;
            this.textBoxLocalMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLocalMax.UseSpinButton = false;
            this.textBoxLocalMax.Value = null;
            // 
            // textBoxNationalDues
            // 
            this.textBoxNationalDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "NationalDues", true));
            this.textBoxNationalDues.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.ViewModelBindingSource, "CannotChangeNationalDues", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxNationalDues.DecimalPlaces = 2;
            this.textBoxNationalDues.DisplayAsCurrency = true;
            this.textBoxNationalDues.Location = new System.Drawing.Point(90, 94);
            this.textBoxNationalDues.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textBoxNationalDues.Name = "textBoxNationalDues";
            this.textBoxNationalDues.Size = new System.Drawing.Size(100, 20);
            this.textBoxNationalDues.TabIndex = 2;
            this.textBoxNationalDues.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxNationalDues.UseSpinButton = false;
            this.textBoxNationalDues.Value = null;
            // 
            // textBoxStateDues
            // 
            this.textBoxStateDues.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ViewModelBindingSource, "StateDues", true));
            this.textBoxStateDues.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.ViewModelBindingSource, "CannotChangeStateDues", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxStateDues.DecimalPlaces = 2;
            this.textBoxStateDues.DisplayAsCurrency = true;
            this.textBoxStateDues.Location = new System.Drawing.Point(90, 68);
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
            this.textBoxLocalDues.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.ViewModelBindingSource, "CannotChangeLocalDues", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxLocalDues.DecimalPlaces = 2;
            this.textBoxLocalDues.DisplayAsCurrency = true;
            this.textBoxLocalDues.Location = new System.Drawing.Point(90, 42);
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
            this.checkBoxIncludesNational.Location = new System.Drawing.Point(15, 96);
            this.checkBoxIncludesNational.Name = "checkBoxIncludesNational";
            this.checkBoxIncludesNational.Size = new System.Drawing.Size(69, 17);
            this.checkBoxIncludesNational.TabIndex = 6;
            this.checkBoxIncludesNational.TabStop = false;
            this.checkBoxIncludesNational.Text = "National:";
            this.checkBoxIncludesNational.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludesState
            // 
            this.checkBoxIncludesState.AutoCheck = false;
            this.checkBoxIncludesState.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IncludesState", true));
            this.checkBoxIncludesState.Location = new System.Drawing.Point(15, 70);
            this.checkBoxIncludesState.Name = "checkBoxIncludesState";
            this.checkBoxIncludesState.Size = new System.Drawing.Size(69, 17);
            this.checkBoxIncludesState.TabIndex = 5;
            this.checkBoxIncludesState.TabStop = false;
            this.checkBoxIncludesState.Text = "State:";
            this.checkBoxIncludesState.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludesLocal
            // 
            this.checkBoxIncludesLocal.AutoCheck = false;
            this.checkBoxIncludesLocal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IncludesLocal", true));
            this.checkBoxIncludesLocal.Location = new System.Drawing.Point(15, 44);
            this.checkBoxIncludesLocal.Name = "checkBoxIncludesLocal";
            this.checkBoxIncludesLocal.Size = new System.Drawing.Size(69, 17);
            this.checkBoxIncludesLocal.TabIndex = 4;
            this.checkBoxIncludesLocal.TabStop = false;
            this.checkBoxIncludesLocal.Text = "Local:";
            this.checkBoxIncludesLocal.UseVisualStyleBackColor = true;
            // 
            // labelCollectedFrom
            // 
            this.labelCollectedFrom.AutoSize = true;
            this.labelCollectedFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCollectedFrom.Location = new System.Drawing.Point(281, 19);
            this.labelCollectedFrom.Name = "labelCollectedFrom";
            this.labelCollectedFrom.Size = new System.Drawing.Size(88, 13);
            this.labelCollectedFrom.TabIndex = 3;
            this.labelCollectedFrom.Text = "Collected from";
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMax.Location = new System.Drawing.Point(214, 19);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(30, 13);
            this.labelMax.TabIndex = 2;
            this.labelMax.Text = "Max";
            // 
            // labelDues
            // 
            this.labelDues.AutoSize = true;
            this.labelDues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDues.Location = new System.Drawing.Point(122, 19);
            this.labelDues.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.labelDues.Name = "labelDues";
            this.labelDues.Size = new System.Drawing.Size(36, 13);
            this.labelDues.TabIndex = 1;
            this.labelDues.Text = "Dues";
            // 
            // labelIncludes
            // 
            this.labelIncludes.AutoSize = true;
            this.labelIncludes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIncludes.Location = new System.Drawing.Point(22, 19);
            this.labelIncludes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelIncludes.Name = "labelIncludes";
            this.labelIncludes.Size = new System.Drawing.Size(55, 13);
            this.labelIncludes.TabIndex = 0;
            this.labelIncludes.Text = "Includes";
            // 
            // comboBoxProductStateType
            // 
            this.comboBoxProductStateType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "ProductStateType", true));
            this.comboBoxProductStateType.DataSource = this.productStateTypesBindingSource;
            this.comboBoxProductStateType.DisplayMember = "Name";
            this.comboBoxProductStateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProductStateType.Enabled = false;
            this.comboBoxProductStateType.FormattingEnabled = true;
            this.comboBoxProductStateType.Location = new System.Drawing.Point(125, 19);
            this.comboBoxProductStateType.Name = "comboBoxProductStateType";
            this.comboBoxProductStateType.Size = new System.Drawing.Size(175, 21);
            this.comboBoxProductStateType.TabIndex = 4;
            this.comboBoxProductStateType.ValueMember = "Code";
            // 
            // productStateTypesBindingSource
            // 
            this.productStateTypesBindingSource.DataMember = "ProductStateTypes";
            this.productStateTypesBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // textBoxProductId
            // 
            this.textBoxProductId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ViewModelBindingSource, "Id", true));
            this.textBoxProductId.Location = new System.Drawing.Point(333, 19);
            this.textBoxProductId.Name = "textBoxProductId";
            this.textBoxProductId.ReadOnly = true;
            this.textBoxProductId.Size = new System.Drawing.Size(185, 20);
            this.textBoxProductId.TabIndex = 5;
            // 
            // groupBoxBottom
            // 
            this.groupBoxBottom.AutoSize = true;
            this.groupBoxBottom.Controls.Add(this.comboBoxDuesWorksheetCategory);
            this.groupBoxBottom.Controls.Add(this.labelWorksheetCategory);
            this.groupBoxBottom.Controls.Add(this.checkBoxMayBeSold);
            this.groupBoxBottom.Controls.Add(this.checkBoxValidationRequired);
            this.groupBoxBottom.Controls.Add(this.checkBoxHideProduct);
            this.groupBoxBottom.Location = new System.Drawing.Point(12, 341);
            this.groupBoxBottom.Name = "groupBoxBottom";
            this.groupBoxBottom.Size = new System.Drawing.Size(692, 82);
            this.groupBoxBottom.TabIndex = 2;
            this.groupBoxBottom.TabStop = false;
            // 
            // comboBoxDuesWorksheetCategory
            // 
            this.comboBoxDuesWorksheetCategory.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "DuesWorkSheetCategory", true));
            this.comboBoxDuesWorksheetCategory.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.ViewModelBindingSource, "CanChangeWorksheet", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.comboBoxDuesWorksheetCategory.DataSource = this.workSheetCategoriesBindingSource;
            this.comboBoxDuesWorksheetCategory.DisplayMember = "Name";
            this.comboBoxDuesWorksheetCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDuesWorksheetCategory.FormattingEnabled = true;
            this.comboBoxDuesWorksheetCategory.Location = new System.Drawing.Point(147, 42);
            this.comboBoxDuesWorksheetCategory.Name = "comboBoxDuesWorksheetCategory";
            this.comboBoxDuesWorksheetCategory.Size = new System.Drawing.Size(175, 21);
            this.comboBoxDuesWorksheetCategory.TabIndex = 4;
            this.comboBoxDuesWorksheetCategory.ValueMember = "Code";
            // 
            // workSheetCategoriesBindingSource
            // 
            this.workSheetCategoriesBindingSource.DataMember = "WorkSheetCategories";
            this.workSheetCategoriesBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // labelWorksheetCategory
            // 
            this.labelWorksheetCategory.AutoSize = true;
            this.labelWorksheetCategory.Location = new System.Drawing.Point(12, 45);
            this.labelWorksheetCategory.Name = "labelWorksheetCategory";
            this.labelWorksheetCategory.Size = new System.Drawing.Size(129, 13);
            this.labelWorksheetCategory.TabIndex = 3;
            this.labelWorksheetCategory.Text = "Leagues dues worksheet:";
            // 
            // checkBoxMayBeSold
            // 
            this.checkBoxMayBeSold.AutoSize = true;
            this.checkBoxMayBeSold.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "MayBeSoldFromHeadquarters", true));
            this.checkBoxMayBeSold.Location = new System.Drawing.Point(246, 19);
            this.checkBoxMayBeSold.Name = "checkBoxMayBeSold";
            this.checkBoxMayBeSold.Size = new System.Drawing.Size(226, 17);
            this.checkBoxMayBeSold.TabIndex = 2;
            this.checkBoxMayBeSold.Text = "This product may be sold from Bowling HQ";
            this.checkBoxMayBeSold.UseVisualStyleBackColor = true;
            this.checkBoxMayBeSold.CheckedChanged += new System.EventHandler(this.checkBoxMayBeSold_CheckedChanged);
            // 
            // checkBoxValidationRequired
            // 
            this.checkBoxValidationRequired.AutoCheck = false;
            this.checkBoxValidationRequired.AutoSize = true;
            this.checkBoxValidationRequired.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsValidationRequired", true));
            this.checkBoxValidationRequired.Location = new System.Drawing.Point(127, 19);
            this.checkBoxValidationRequired.Name = "checkBoxValidationRequired";
            this.checkBoxValidationRequired.Size = new System.Drawing.Size(113, 17);
            this.checkBoxValidationRequired.TabIndex = 1;
            this.checkBoxValidationRequired.Text = "Validation required";
            this.checkBoxValidationRequired.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideProduct
            // 
            this.checkBoxHideProduct.AutoSize = true;
            this.checkBoxHideProduct.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsHidden", true));
            this.checkBoxHideProduct.DataBindings.Add(new System.Windows.Forms.Binding("AutoCheck", this.ViewModelBindingSource, "CanChangeIsHidden", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.checkBoxHideProduct.Location = new System.Drawing.Point(15, 19);
            this.checkBoxHideProduct.Name = "checkBoxHideProduct";
            this.checkBoxHideProduct.Size = new System.Drawing.Size(106, 17);
            this.checkBoxHideProduct.TabIndex = 0;
            this.checkBoxHideProduct.Text = "Hide this product";
            this.checkBoxHideProduct.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(629, 521);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(548, 521);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // AdminGroupBox
            // 
            this.AdminGroupBox.AutoSize = true;
            this.AdminGroupBox.Controls.Add(this.label2);
            this.AdminGroupBox.Controls.Add(this.label3);
            this.AdminGroupBox.Controls.Add(this.label1);
            this.AdminGroupBox.Controls.Add(this.AgeCategoryComboBox);
            this.AdminGroupBox.Controls.Add(this.comboBoxProductStateType);
            this.AdminGroupBox.Controls.Add(this.textBoxProductId);
            this.AdminGroupBox.Controls.Add(this.checkBox3);
            this.AdminGroupBox.Controls.Add(this.checkBox2);
            this.AdminGroupBox.Controls.Add(this.checkBox1);
            this.AdminGroupBox.Location = new System.Drawing.Point(12, 429);
            this.AdminGroupBox.Name = "AdminGroupBox";
            this.AdminGroupBox.Size = new System.Drawing.Size(692, 86);
            this.AdminGroupBox.TabIndex = 2;
            this.AdminGroupBox.TabStop = false;
            this.AdminGroupBox.Text = "Administration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(306, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "ID:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Age Category";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "State money goes to:";
            // 
            // AgeCategoryComboBox
            // 
            this.AgeCategoryComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.ViewModelBindingSource, "AgeCategory", true));
            this.AgeCategoryComboBox.DataSource = this.ageCategoryListBindingSource;
            this.AgeCategoryComboBox.DisplayMember = "Name";
            this.AgeCategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AgeCategoryComboBox.Enabled = false;
            this.AgeCategoryComboBox.FormattingEnabled = true;
            this.AgeCategoryComboBox.Location = new System.Drawing.Point(124, 46);
            this.AgeCategoryComboBox.Name = "AgeCategoryComboBox";
            this.AgeCategoryComboBox.Size = new System.Drawing.Size(175, 21);
            this.AgeCategoryComboBox.TabIndex = 4;
            this.AgeCategoryComboBox.ValueMember = "Code";
            // 
            // ageCategoryListBindingSource
            // 
            this.ageCategoryListBindingSource.DataMember = "AgeCategoryList";
            this.ageCategoryListBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoCheck = false;
            this.checkBox3.AutoSize = true;
            this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsNationalAssociate", true));
            this.checkBox3.Location = new System.Drawing.Point(460, 48);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(114, 17);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text = "National Associate";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoCheck = false;
            this.checkBox2.AutoSize = true;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsAssociate", true));
            this.checkBox2.Location = new System.Drawing.Point(382, 48);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(72, 17);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "Associate";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoCheck = false;
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ViewModelBindingSource, "IsUpgrade", true));
            this.checkBox1.Location = new System.Drawing.Point(309, 48);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(67, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Upgrade";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // MembershipProductDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 556);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.AdminGroupBox);
            this.Controls.Add(this.groupBoxBottom);
            this.Controls.Add(this.groupBoxMiddle);
            this.Controls.Add(this.groupBoxTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MembershipProductDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Membership Product";
            this.Title = "Membership Product";
            this.Load += new System.EventHandler(this.MembershipProductDetail_Load);
            this.groupBoxTop.ResumeLayout(false);
            this.groupBoxTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            this.groupBoxLocalAvailability.ResumeLayout(false);
            this.groupBoxLocalAvailability.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerLocalAvailableThru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerLocalAvailableFrom)).EndInit();
            this.groupBoxNationalAvailability.ResumeLayout(false);
            this.groupBoxNationalAvailability.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerNationalAvailableThru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerNationalAvailableFrom)).EndInit();
            this.groupBoxMiddle.ResumeLayout(false);
            this.groupBoxMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productStateTypesBindingSource)).EndInit();
            this.groupBoxBottom.ResumeLayout(false);
            this.groupBoxBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workSheetCategoriesBindingSource)).EndInit();
            this.AdminGroupBox.ResumeLayout(false);
            this.AdminGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ageCategoryListBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxTop;
        private System.Windows.Forms.TextBox textBoxAbbreviation;
        private System.Windows.Forms.Label labelAbbreviation;
        private System.Windows.Forms.TextBox textBoxNationalCode;
        private System.Windows.Forms.Label labelNationalCode;
        private System.Windows.Forms.TextBox textBoxLocalName;
        private System.Windows.Forms.Label labelLocalName;
        private System.Windows.Forms.TextBox textBoxProductName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.GroupBox groupBoxLocalAvailability;
        private System.Windows.Forms.Label labelLocalAvailableThru;
        private System.Windows.Forms.Label labelLocalAvailableFrom;
        private System.Windows.Forms.GroupBox groupBoxNationalAvailability;
        private System.Windows.Forms.Label labelNationalAvailableThru;
        private System.Windows.Forms.Label labelNationalAvailableFrom;
        private System.Windows.Forms.GroupBox groupBoxMiddle;
        private FENROVANComboBox comboBoxProductStateType;
        private System.Windows.Forms.TextBox textBoxProductId;
        private FENROVANNumericInput textBoxTotalDues;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.TextBox textBoxNationalCollectedFrom;
        private System.Windows.Forms.TextBox textBoxStateCollectedFrom;
        private System.Windows.Forms.TextBox textBoxLocalCollectedFrom;
        private FENROVANNumericInput textBoxNationalMax;
        private FENROVANNumericInput textBoxStateMax;
        private FENROVANNumericInput textBoxLocalMax;
        private FENROVANNumericInput textBoxNationalDues;
        private FENROVANNumericInput textBoxStateDues;
        private FENROVANNumericInput textBoxLocalDues;
        private System.Windows.Forms.CheckBox checkBoxIncludesNational;
        private System.Windows.Forms.CheckBox checkBoxIncludesState;
        private System.Windows.Forms.CheckBox checkBoxIncludesLocal;
        private System.Windows.Forms.Label labelCollectedFrom;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Label labelDues;
        private System.Windows.Forms.Label labelIncludes;
        private System.Windows.Forms.GroupBox groupBoxBottom;
        private System.Windows.Forms.CheckBox checkBoxMayBeSold;
        private System.Windows.Forms.CheckBox checkBoxValidationRequired;
        private System.Windows.Forms.CheckBox checkBoxHideProduct;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private FENROVANComboBox comboBoxDuesWorksheetCategory;
        private System.Windows.Forms.Label labelWorksheetCategory;
        private DatePickerMax dateTimePickerNationalAvailableFrom;
        private DatePickerMax dateTimePickerLocalAvailableThru;
        private DatePickerMax dateTimePickerLocalAvailableFrom;
        private DatePickerMax dateTimePickerNationalAvailableThru;
        /// <summary>
        /// The product state, worksheet and age category binding sources use this as their
        /// DataSource with a DataMember, so their lists come from properties of the bound view
        /// model.
        /// </summary>
        private System.Windows.Forms.BindingSource ViewModelBindingSource;
        private System.Windows.Forms.BindingSource productStateTypesBindingSource;
        private System.Windows.Forms.BindingSource workSheetCategoriesBindingSource;
        /// <summary>
        /// Load shows or hides this group from IsAdmin. Its product state and age category combo
        /// boxes are disabled at design time.
        /// </summary>
        private System.Windows.Forms.GroupBox AdminGroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound to IsUpgrade with AutoCheck off, so it only displays the view model value.
        /// checkBox2 and checkBox3 do the same for IsAssociate and IsNationalAssociate.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label3;
        private FENROVANComboBox AgeCategoryComboBox;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.BindingSource ageCategoryListBindingSource;
    }
}
