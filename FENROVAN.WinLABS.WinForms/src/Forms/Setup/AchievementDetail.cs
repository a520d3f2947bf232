/*
 * A dialog for editing one achievement through AchievementDetailPresenter. The constructor builds
 * the controls, gets a presenter for this view and registers it as the form's Presenter, then
 * wraps bindingSource1 in binding and validation helpers. On Load the presenter fills the view
 * model; Save calls the presenter, and Close shuts the form without saving. Most editing rules are
 * data bindings: Enabled, Visible or AutoCheck follow the view model's IsLocal, IsAdmin and
 * IsNational flags, so each control's state tracks the loaded data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    public class AchievementDetail : BaseForm, IAchievementDetailView
    {

        /// <summary>
        /// This is kept with its concrete type so Load and Save can be called on it; the same
        /// instance is also handed to the base form's Presenter.
        /// </summary>
        private readonly AchievementDetailPresenter _presenter;

        public IValidatingView<AchievementDetailViewModel> ValidatingView { get; set; }
        public IBindingView<AchievementDetailViewModel> BindingView { get; set; }

        public long AchievementId { get; set; }
        public bool IsLocal { get;set; }
        public EventHandler<AchievementSavedEventArgs> ItemSaved { get; set; }

        public AchievementDetail()
        {
            // This must run first because it creates bindingSource1 and buttonSave. Without it,
            // the binding and validation setup below would be given null.
            InitializeComponent();

            // The form passes itself, so the presenter receives this instance as its
            // IAchievementDetailView.
            _presenter = ServiceLocator.GetPresenter<AchievementDetailPresenter>(this);
            Presenter = _presenter;
            BindingView =
                this.CreateBindingControl<AchievementDetailViewModel>(bindingSource1);
            // This must follow BindingView, which it takes as an argument.
            ValidatingView = this.CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        private void AchievementDetail_Load(object sender, EventArgs e)
        {
            // Loading waits for the Load event, so the presenter fills binding sources already
            // wired up in the constructor.
            _presenter.Load();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // This closes the form without calling the presenter.
            Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // This does not close the form after saving.
            _presenter.Save();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1 and the gender and lane-condition binding sources, so
            // disposing it releases them as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form then releases its child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Controls bound to IsLocal are read-only when it is false, leaving name and local points
        /// editable. The seniors checkbox is locked through AutoCheck rather than Enabled. Users
        /// can never toggle the game, series and average checkboxes or either combo box. The ID and
        /// affiliated controls show only when IsAdmin is true. Retention runs from 0 to 25 years.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grpDetails = new GroupBox();
            panelDetails = new Panel();
            label3 = new Label();
            bindingSource1 = new BindingSource(components);
            label1 = new Label();
            labelLocalPoints = new Label();
            numericUpDownRetentionPeriod = new NumericUpDown();
            textBoxLocalPoints = new TextBox();
            checkBoxAvailableToSeniorsOnly = new CheckBox();
            labelDeleteAfter = new Label();
            dateTimePickerAvailableThru = new DatePickerMax();
            labelAvailableFrom = new Label();
            dateTimePickerAvailableFrom = new DatePickerMax();
            labelAvailableThru = new Label();
            labelYears = new Label();
            panelNationalCode = new Panel();
            textBoxNationalCode = new TextBox();
            labelNationalCode = new Label();
            panelAchievementName = new Panel();
            textBoxName = new TextBox();
            labelName = new Label();
            labelId = new Label();
            groupBox3 = new GroupBox();
            checkBox1 = new CheckBox();
            comboBox2 = new FENROVANComboBox();
            gendersBindingSource = new BindingSource(components);
            comboBox1 = new FENROVANComboBox();
            laneConditionsBindingSource = new BindingSource(components);
            checkBoxAffiliated = new CheckBox();
            labelLaneConditions = new Label();
            labelGenderAvailable = new Label();
            buttonSave = new Button();
            buttonCancel = new Button();
            checkBoxSeries = new CheckBox();
            checkBoxGame = new CheckBox();
            checkBoxAverageReq = new CheckBox();
            textBoxPinsOverAverageSeries = new FENROVANNumericInput();
            labelPinsOverAvgSeries = new Label();
            textBoxPinsOverAverageGame = new FENROVANNumericInput();
            labelPinsOverAvgGame = new Label();
            textBoxNbrOfGamesInAverage = new FENROVANNumericInput();
            labelNbrOfGamesAvg = new Label();
            textBoxMaxAverage = new FENROVANNumericInput();
            textBoxMinAverage = new FENROVANNumericInput();
            labelAverage = new Label();
            textBoxMaxSeriesScore = new FENROVANNumericInput();
            textBoxMinSeriesScore = new FENROVANNumericInput();
            labelSeriesScore = new Label();
            textBoxMaxGameScore = new FENROVANNumericInput();
            textBoxMinGameScore = new FENROVANNumericInput();
            labelGameScore = new Label();
            label2 = new Label();
            labelMinimum = new Label();
            groupBox2 = new GroupBox();
            grpDetails.SuspendLayout();
            panelDetails.SuspendLayout();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)numericUpDownRetentionPeriod).BeginInit();
            ((ISupportInitialize)dateTimePickerAvailableThru).BeginInit();
            ((ISupportInitialize)dateTimePickerAvailableFrom).BeginInit();
            panelNationalCode.SuspendLayout();
            panelAchievementName.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)gendersBindingSource).BeginInit();
            ((ISupportInitialize)laneConditionsBindingSource).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // grpDetails
            // 
            grpDetails.Controls.Add(panelDetails);
            grpDetails.Controls.Add(panelNationalCode);
            grpDetails.Controls.Add(panelAchievementName);
            grpDetails.Controls.Add(labelId);
            grpDetails.Location = new Point(13, 13);
            grpDetails.Name = "grpDetails";
            grpDetails.Size = new Size(422, 219);
            grpDetails.TabIndex = 0;
            grpDetails.TabStop = false;
            // 
            // panelDetails
            // 
            panelDetails.Controls.Add(label3);
            panelDetails.Controls.Add(label1);
            panelDetails.Controls.Add(labelLocalPoints);
            panelDetails.Controls.Add(numericUpDownRetentionPeriod);
            panelDetails.Controls.Add(textBoxLocalPoints);
            panelDetails.Controls.Add(checkBoxAvailableToSeniorsOnly);
            panelDetails.Controls.Add(labelDeleteAfter);
            panelDetails.Controls.Add(dateTimePickerAvailableThru);
            panelDetails.Controls.Add(labelAvailableFrom);
            panelDetails.Controls.Add(dateTimePickerAvailableFrom);
            panelDetails.Controls.Add(labelAvailableThru);
            panelDetails.Controls.Add(labelYears);
            panelDetails.Dock = DockStyle.Top;
            panelDetails.Location = new Point(3, 74);
            panelDetails.Name = "panelDetails";
            panelDetails.Size = new Size(416, 135);
            panelDetails.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.DataBindings.Add(new Binding("Visible", bindingSource1, "IsAdmin", true));
            label3.Location = new Point(200, 9);
            label3.Name = "label3";
            label3.Size = new Size(18, 13);
            label3.TabIndex = 14;
            label3.Text = "ID";
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(AchievementDetailViewModel);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.DataBindings.Add(new Binding("Text", bindingSource1, "AchievementId", true));
            label1.DataBindings.Add(new Binding("Visible", bindingSource1, "IsAdmin", true));
            label1.Location = new Point(215, 9);
            label1.Name = "label1";
            label1.Size = new Size(99, 13);
            label1.TabIndex = 13;
            label1.Text = "FOR ADMIN ONLY";
            // 
            // labelLocalPoints
            // 
            labelLocalPoints.AutoSize = true;
            labelLocalPoints.Location = new Point(6, 9);
            labelLocalPoints.Name = "labelLocalPoints";
            labelLocalPoints.Size = new Size(68, 13);
            labelLocalPoints.TabIndex = 4;
            labelLocalPoints.Text = "Local Points:";
            // 
            // numericUpDownRetentionPeriod
            // 
            numericUpDownRetentionPeriod.DataBindings.Add(new Binding("Value", bindingSource1, "DeleteAfterYears", true));
            numericUpDownRetentionPeriod.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            numericUpDownRetentionPeriod.Location = new Point(86, 39);
            numericUpDownRetentionPeriod.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            numericUpDownRetentionPeriod.Name = "numericUpDownRetentionPeriod";
            numericUpDownRetentionPeriod.Size = new Size(43, 20);
            numericUpDownRetentionPeriod.TabIndex = 7;
            // 
            // textBoxLocalPoints
            // 
            textBoxLocalPoints.DataBindings.Add(new Binding("Text", bindingSource1, "LocalPoints", true));
            textBoxLocalPoints.Location = new Point(86, 6);
            textBoxLocalPoints.Name = "textBoxLocalPoints";
            textBoxLocalPoints.Size = new Size(100, 20);
            textBoxLocalPoints.TabIndex = 6;
            // 
            // checkBoxAvailableToSeniorsOnly
            // 
            checkBoxAvailableToSeniorsOnly.AutoSize = true;
            checkBoxAvailableToSeniorsOnly.DataBindings.Add(new Binding("Checked", bindingSource1, "IsSeniors", true));
            checkBoxAvailableToSeniorsOnly.DataBindings.Add(new Binding("AutoCheck", bindingSource1, "IsLocal", true));
            checkBoxAvailableToSeniorsOnly.Location = new Point(86, 99);
            checkBoxAvailableToSeniorsOnly.Name = "checkBoxAvailableToSeniorsOnly";
            checkBoxAvailableToSeniorsOnly.Size = new Size(139, 17);
            checkBoxAvailableToSeniorsOnly.TabIndex = 10;
            checkBoxAvailableToSeniorsOnly.Text = "Available to seniors only";
            checkBoxAvailableToSeniorsOnly.UseVisualStyleBackColor = true;
            // 
            // labelDeleteAfter
            // 
            labelDeleteAfter.AutoSize = true;
            labelDeleteAfter.Location = new Point(6, 41);
            labelDeleteAfter.Name = "labelDeleteAfter";
            labelDeleteAfter.Size = new Size(65, 13);
            labelDeleteAfter.TabIndex = 6;
            labelDeleteAfter.Text = "Delete after:";
            // 
            // dateTimePickerAvailableThru
            // 
            dateTimePickerAvailableThru.AllowNull = true;
            ((Control)dateTimePickerAvailableThru).DataBindings.Add(new Binding("Value", bindingSource1, "AvailableThruDate", true));
            ((Control)dateTimePickerAvailableThru).DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            dateTimePickerAvailableThru.Format = DateTimePickerFormat.Short;
            ((Control)dateTimePickerAvailableThru).Location = new Point(280, 72);
            ((Control)dateTimePickerAvailableThru).Name = "dateTimePickerAvailableThru";
            ((Control)dateTimePickerAvailableThru).Size = new Size(107, 20);
            ((Control)dateTimePickerAvailableThru).TabIndex = 9;
            // 
            // labelAvailableFrom
            // 
            labelAvailableFrom.AutoSize = true;
            labelAvailableFrom.Location = new Point(6, 76);
            labelAvailableFrom.Name = "labelAvailableFrom";
            labelAvailableFrom.Size = new Size(76, 13);
            labelAvailableFrom.TabIndex = 8;
            labelAvailableFrom.Text = "Available from:";
            // 
            // dateTimePickerAvailableFrom
            // 
            dateTimePickerAvailableFrom.AllowNull = true;
            ((Control)dateTimePickerAvailableFrom).DataBindings.Add(new Binding("Value", bindingSource1, "AvailableFromDate", true));
            ((Control)dateTimePickerAvailableFrom).DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            dateTimePickerAvailableFrom.Format = DateTimePickerFormat.Short;
            ((Control)dateTimePickerAvailableFrom).Location = new Point(86, 73);
            ((Control)dateTimePickerAvailableFrom).Name = "dateTimePickerAvailableFrom";
            ((Control)dateTimePickerAvailableFrom).Size = new Size(108, 20);
            ((Control)dateTimePickerAvailableFrom).TabIndex = 8;
            // 
            // labelAvailableThru
            // 
            labelAvailableThru.AutoSize = true;
            labelAvailableThru.Location = new Point(200, 76);
            labelAvailableThru.Name = "labelAvailableThru";
            labelAvailableThru.Size = new Size(74, 13);
            labelAvailableThru.TabIndex = 10;
            labelAvailableThru.Text = "Available thru:";
            // 
            // labelYears
            // 
            labelYears.AutoSize = true;
            labelYears.Location = new Point(135, 41);
            labelYears.Name = "labelYears";
            labelYears.Size = new Size(32, 13);
            labelYears.TabIndex = 12;
            labelYears.Text = "years";
            // 
            // panelNationalCode
            // 
            panelNationalCode.Controls.Add(textBoxNationalCode);
            panelNationalCode.Controls.Add(labelNationalCode);
            panelNationalCode.DataBindings.Add(new Binding("Visible", bindingSource1, "IsNational", true));
            panelNationalCode.Dock = DockStyle.Top;
            panelNationalCode.Location = new Point(3, 46);
            panelNationalCode.Name = "panelNationalCode";
            panelNationalCode.Size = new Size(416, 28);
            panelNationalCode.TabIndex = 3;
            // 
            // textBoxNationalCode
            // 
            textBoxNationalCode.DataBindings.Add(new Binding("Text", bindingSource1, "NationalCode", true));
            textBoxNationalCode.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxNationalCode.Location = new Point(86, 6);
            textBoxNationalCode.Name = "textBoxNationalCode";
            textBoxNationalCode.Size = new Size(100, 20);
            textBoxNationalCode.TabIndex = 4;
            // 
            // labelNationalCode
            // 
            labelNationalCode.AutoSize = true;
            labelNationalCode.Location = new Point(6, 9);
            labelNationalCode.Name = "labelNationalCode";
            labelNationalCode.Size = new Size(77, 13);
            labelNationalCode.TabIndex = 2;
            labelNationalCode.Text = "National Code:";
            // 
            // panelAchievementName
            // 
            panelAchievementName.Controls.Add(textBoxName);
            panelAchievementName.Controls.Add(labelName);
            panelAchievementName.Dock = DockStyle.Top;
            panelAchievementName.Location = new Point(3, 16);
            panelAchievementName.Name = "panelAchievementName";
            panelAchievementName.Size = new Size(416, 30);
            panelAchievementName.TabIndex = 1;
            // 
            // textBoxName
            // 
            textBoxName.DataBindings.Add(new Binding("Text", bindingSource1, "Name", true));
            textBoxName.Location = new Point(86, 7);
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(301, 20);
            textBoxName.TabIndex = 2;
            // 
            // labelName
            // 
            labelName.AutoSize = true;
            labelName.Location = new Point(7, 10);
            labelName.Name = "labelName";
            labelName.Size = new Size(38, 13);
            labelName.TabIndex = 0;
            labelName.Text = "Name:";
            // 
            // labelId
            // 
            labelId.AutoSize = true;
            labelId.Location = new Point(224, 53);
            labelId.Name = "labelId";
            labelId.Size = new Size(0, 13);
            labelId.TabIndex = 14;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(checkBox1);
            groupBox3.Controls.Add(comboBox2);
            groupBox3.Controls.Add(comboBox1);
            groupBox3.Controls.Add(checkBoxAffiliated);
            groupBox3.Controls.Add(labelLaneConditions);
            groupBox3.Controls.Add(labelGenderAvailable);
            groupBox3.Location = new Point(13, 238);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(419, 132);
            groupBox3.TabIndex = 11;
            groupBox3.TabStop = false;
            // 
            // checkBox1
            // 
            checkBox1.AutoCheck = false;
            checkBox1.AutoSize = true;
            checkBox1.DataBindings.Add(new Binding("Checked", bindingSource1, "HighScore", true));
            checkBox1.Location = new Point(267, 49);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(79, 17);
            checkBox1.TabIndex = 13;
            checkBox1.Text = "High Score";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // comboBox2
            // 
            comboBox2.DataBindings.Add(new Binding("SelectedValue", bindingSource1, "GenderAvailableFor", true));
            comboBox2.DataSource = gendersBindingSource;
            comboBox2.DisplayMember = "Name";
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.Enabled = false;
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new Point(118, 47);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(121, 21);
            comboBox2.TabIndex = 12;
            comboBox2.ValueMember = "Code";
            // 
            // gendersBindingSource
            // 
            gendersBindingSource.DataMember = "Genders";
            gendersBindingSource.DataSource = bindingSource1;
            // 
            // comboBox1
            // 
            comboBox1.DataBindings.Add(new Binding("SelectedValue", bindingSource1, "LaneCondition", true));
            comboBox1.DataSource = laneConditionsBindingSource;
            comboBox1.DisplayMember = "Name";
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Enabled = false;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(118, 74);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 21);
            comboBox1.TabIndex = 14;
            comboBox1.ValueMember = "Code";
            // 
            // laneConditionsBindingSource
            // 
            laneConditionsBindingSource.DataMember = "LaneConditions";
            laneConditionsBindingSource.DataSource = bindingSource1;
            // 
            // checkBoxAffiliated
            // 
            checkBoxAffiliated.AutoSize = true;
            checkBoxAffiliated.DataBindings.Add(new Binding("Checked", bindingSource1, "IsAffiliated", true));
            checkBoxAffiliated.DataBindings.Add(new Binding("Visible", bindingSource1, "IsAdmin", true));
            checkBoxAffiliated.Enabled = false;
            checkBoxAffiliated.ImageAlign = ContentAlignment.MiddleLeft;
            checkBoxAffiliated.Location = new Point(267, 76);
            checkBoxAffiliated.Name = "checkBoxAffiliated";
            checkBoxAffiliated.Size = new Size(66, 17);
            checkBoxAffiliated.TabIndex = 15;
            checkBoxAffiliated.Text = "Affiliated";
            checkBoxAffiliated.UseVisualStyleBackColor = true;
            // 
            // labelLaneConditions
            // 
            labelLaneConditions.AutoSize = true;
            labelLaneConditions.Location = new Point(13, 77);
            labelLaneConditions.Name = "labelLaneConditions";
            labelLaneConditions.Size = new Size(85, 13);
            labelLaneConditions.TabIndex = 6;
            labelLaneConditions.Text = "Lane conditions:";
            // 
            // labelGenderAvailable
            // 
            labelGenderAvailable.AutoSize = true;
            labelGenderAvailable.Location = new Point(13, 50);
            labelGenderAvailable.Name = "labelGenderAvailable";
            labelGenderAvailable.Size = new Size(102, 13);
            labelGenderAvailable.TabIndex = 2;
            labelGenderAvailable.Text = "Gender available to:";
            // 
            // buttonSave
            // 
            buttonSave.Location = new Point(673, 386);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(75, 23);
            buttonSave.TabIndex = 29;
            buttonSave.Text = "Save";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += new EventHandler(buttonSave_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.Location = new Point(762, 386);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 30;
            buttonCancel.Text = "Close";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // checkBoxSeries
            // 
            checkBoxSeries.AutoCheck = false;
            checkBoxSeries.AutoSize = true;
            checkBoxSeries.DataBindings.Add(new Binding("Checked", bindingSource1, "IsSeries", true, DataSourceUpdateMode.OnPropertyChanged));
            checkBoxSeries.Location = new Point(278, 231);
            checkBoxSeries.Name = "checkBoxSeries";
            checkBoxSeries.Size = new Size(55, 17);
            checkBoxSeries.TabIndex = 28;
            checkBoxSeries.Text = "Series";
            checkBoxSeries.UseVisualStyleBackColor = true;
            // 
            // checkBoxGame
            // 
            checkBoxGame.AutoCheck = false;
            checkBoxGame.AutoSize = true;
            checkBoxGame.DataBindings.Add(new Binding("Checked", bindingSource1, "IsGame", true, DataSourceUpdateMode.OnPropertyChanged));
            checkBoxGame.Location = new Point(278, 195);
            checkBoxGame.Name = "checkBoxGame";
            checkBoxGame.Size = new Size(54, 17);
            checkBoxGame.TabIndex = 27;
            checkBoxGame.Text = "Game";
            checkBoxGame.UseVisualStyleBackColor = true;
            // 
            // checkBoxAverageReq
            // 
            checkBoxAverageReq.AutoCheck = false;
            checkBoxAverageReq.AutoSize = true;
            checkBoxAverageReq.DataBindings.Add(new Binding("Checked", bindingSource1, "IsAverageRequired", true, DataSourceUpdateMode.OnPropertyChanged));
            checkBoxAverageReq.Location = new Point(278, 160);
            checkBoxAverageReq.Name = "checkBoxAverageReq";
            checkBoxAverageReq.Size = new Size(74, 17);
            checkBoxAverageReq.TabIndex = 26;
            checkBoxAverageReq.Text = "Avg. Req.";
            checkBoxAverageReq.UseVisualStyleBackColor = true;
            // 
            // textBoxPinsOverAverageSeries
            // 
            textBoxPinsOverAverageSeries.DataBindings.Add(new Binding("Value", bindingSource1, "SeriesPinsOverAverage", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxPinsOverAverageSeries.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxPinsOverAverageSeries.DecimalPlaces = 0;
            textBoxPinsOverAverageSeries.DisplayAsCurrency = false;
            textBoxPinsOverAverageSeries.Location = new Point(163, 230);
            textBoxPinsOverAverageSeries.Name = "textBoxPinsOverAverageSeries";
            textBoxPinsOverAverageSeries.Size = new Size(100, 20);
            textBoxPinsOverAverageSeries.TabIndex = 25;
            textBoxPinsOverAverageSeries.TextAlign = HorizontalAlignment.Right;
            textBoxPinsOverAverageSeries.UseSpinButton = false;
            textBoxPinsOverAverageSeries.Value = null;
            // 
            // labelPinsOverAvgSeries
            // 
            labelPinsOverAvgSeries.AutoSize = true;
            labelPinsOverAvgSeries.Location = new Point(11, 234);
            labelPinsOverAvgSeries.Name = "labelPinsOverAvgSeries";
            labelPinsOverAvgSeries.Size = new Size(132, 13);
            labelPinsOverAvgSeries.TabIndex = 38;
            labelPinsOverAvgSeries.Text = "Pins over average (series):";
            // 
            // textBoxPinsOverAverageGame
            // 
            textBoxPinsOverAverageGame.DataBindings.Add(new Binding("Value", bindingSource1, "GamePinsOverAverage", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxPinsOverAverageGame.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxPinsOverAverageGame.DecimalPlaces = 0;
            textBoxPinsOverAverageGame.DisplayAsCurrency = false;
            textBoxPinsOverAverageGame.Location = new Point(163, 194);
            textBoxPinsOverAverageGame.Name = "textBoxPinsOverAverageGame";
            textBoxPinsOverAverageGame.Size = new Size(100, 20);
            textBoxPinsOverAverageGame.TabIndex = 24;
            textBoxPinsOverAverageGame.TextAlign = HorizontalAlignment.Right;
            textBoxPinsOverAverageGame.UseSpinButton = false;
            textBoxPinsOverAverageGame.Value = null;
            // 
            // labelPinsOverAvgGame
            // 
            labelPinsOverAvgGame.AutoSize = true;
            labelPinsOverAvgGame.Location = new Point(11, 196);
            labelPinsOverAvgGame.Name = "labelPinsOverAvgGame";
            labelPinsOverAvgGame.Size = new Size(131, 13);
            labelPinsOverAvgGame.TabIndex = 36;
            labelPinsOverAvgGame.Text = "Pins over average (game):";
            // 
            // textBoxNbrOfGamesInAverage
            // 
            textBoxNbrOfGamesInAverage.DataBindings.Add(new Binding("Value", bindingSource1, "MinimumGamesForAverage", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxNbrOfGamesInAverage.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxNbrOfGamesInAverage.DecimalPlaces = 0;
            textBoxNbrOfGamesInAverage.DisplayAsCurrency = false;
            textBoxNbrOfGamesInAverage.Location = new Point(163, 158);
            textBoxNbrOfGamesInAverage.Name = "textBoxNbrOfGamesInAverage";
            textBoxNbrOfGamesInAverage.Size = new Size(100, 20);
            textBoxNbrOfGamesInAverage.TabIndex = 23;
            textBoxNbrOfGamesInAverage.TextAlign = HorizontalAlignment.Right;
            textBoxNbrOfGamesInAverage.UseSpinButton = false;
            textBoxNbrOfGamesInAverage.Value = null;
            // 
            // labelNbrOfGamesAvg
            // 
            labelNbrOfGamesAvg.AutoSize = true;
            labelNbrOfGamesAvg.Location = new Point(11, 161);
            labelNbrOfGamesAvg.Name = "labelNbrOfGamesAvg";
            labelNbrOfGamesAvg.Size = new Size(146, 13);
            labelNbrOfGamesAvg.TabIndex = 34;
            labelNbrOfGamesAvg.Text = "Number of games in average:";
            // 
            // textBoxMaxAverage
            // 
            textBoxMaxAverage.DataBindings.Add(new Binding("Value", bindingSource1, "MaximumAverage", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxMaxAverage.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxMaxAverage.DecimalPlaces = 0;
            textBoxMaxAverage.DisplayAsCurrency = false;
            textBoxMaxAverage.Location = new Point(278, 119);
            textBoxMaxAverage.Name = "textBoxMaxAverage";
            textBoxMaxAverage.Size = new Size(100, 20);
            textBoxMaxAverage.TabIndex = 22;
            textBoxMaxAverage.TextAlign = HorizontalAlignment.Right;
            textBoxMaxAverage.UseSpinButton = false;
            textBoxMaxAverage.Value = null;
            // 
            // textBoxMinAverage
            // 
            textBoxMinAverage.DataBindings.Add(new Binding("Value", bindingSource1, "MinimumAverage", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxMinAverage.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxMinAverage.DecimalPlaces = 0;
            textBoxMinAverage.DisplayAsCurrency = false;
            textBoxMinAverage.Location = new Point(163, 119);
            textBoxMinAverage.Name = "textBoxMinAverage";
            textBoxMinAverage.Size = new Size(100, 20);
            textBoxMinAverage.TabIndex = 21;
            textBoxMinAverage.TextAlign = HorizontalAlignment.Right;
            textBoxMinAverage.UseSpinButton = false;
            textBoxMinAverage.Value = null;
            // 
            // labelAverage
            // 
            labelAverage.AutoSize = true;
            labelAverage.Location = new Point(11, 126);
            labelAverage.Name = "labelAverage";
            labelAverage.Size = new Size(50, 13);
            labelAverage.TabIndex = 31;
            labelAverage.Text = "Average:";
            // 
            // textBoxMaxSeriesScore
            // 
            textBoxMaxSeriesScore.DataBindings.Add(new Binding("Value", bindingSource1, "MaximumSeriesScore", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxMaxSeriesScore.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxMaxSeriesScore.DecimalPlaces = 0;
            textBoxMaxSeriesScore.DisplayAsCurrency = false;
            textBoxMaxSeriesScore.Location = new Point(278, 86);
            textBoxMaxSeriesScore.Name = "textBoxMaxSeriesScore";
            textBoxMaxSeriesScore.Size = new Size(100, 20);
            textBoxMaxSeriesScore.TabIndex = 20;
            textBoxMaxSeriesScore.TextAlign = HorizontalAlignment.Right;
            textBoxMaxSeriesScore.UseSpinButton = false;
            textBoxMaxSeriesScore.Value = null;
            // 
            // textBoxMinSeriesScore
            // 
            textBoxMinSeriesScore.DataBindings.Add(new Binding("Value", bindingSource1, "MinimumSeriesScore", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxMinSeriesScore.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxMinSeriesScore.DecimalPlaces = 0;
            textBoxMinSeriesScore.DisplayAsCurrency = false;
            textBoxMinSeriesScore.Location = new Point(163, 85);
            textBoxMinSeriesScore.Name = "textBoxMinSeriesScore";
            textBoxMinSeriesScore.Size = new Size(100, 20);
            textBoxMinSeriesScore.TabIndex = 19;
            textBoxMinSeriesScore.TextAlign = HorizontalAlignment.Right;
            textBoxMinSeriesScore.UseSpinButton = false;
            textBoxMinSeriesScore.Value = null;
            // 
            // labelSeriesScore
            // 
            labelSeriesScore.AutoSize = true;
            labelSeriesScore.Location = new Point(11, 92);
            labelSeriesScore.Name = "labelSeriesScore";
            labelSeriesScore.Size = new Size(68, 13);
            labelSeriesScore.TabIndex = 28;
            labelSeriesScore.Text = "Series score:";
            // 
            // textBoxMaxGameScore
            // 
            textBoxMaxGameScore.DataBindings.Add(new Binding("Value", bindingSource1, "MaximumGameScore", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxMaxGameScore.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxMaxGameScore.DecimalPlaces = 0;
            textBoxMaxGameScore.DisplayAsCurrency = false;
            textBoxMaxGameScore.Location = new Point(278, 51);
            textBoxMaxGameScore.Name = "textBoxMaxGameScore";
            textBoxMaxGameScore.Size = new Size(100, 20);
            textBoxMaxGameScore.TabIndex = 18;
            textBoxMaxGameScore.TextAlign = HorizontalAlignment.Right;
            textBoxMaxGameScore.UseSpinButton = false;
            textBoxMaxGameScore.Value = null;
            // 
            // textBoxMinGameScore
            // 
            textBoxMinGameScore.DataBindings.Add(new Binding("Value", bindingSource1, "MinimumGameScore", true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxMinGameScore.DataBindings.Add(new Binding("Enabled", bindingSource1, "IsLocal", true));
            textBoxMinGameScore.DecimalPlaces = 0;
            textBoxMinGameScore.DisplayAsCurrency = false;
            textBoxMinGameScore.Location = new Point(163, 51);
            textBoxMinGameScore.Name = "textBoxMinGameScore";
            textBoxMinGameScore.Size = new Size(100, 20);
            textBoxMinGameScore.TabIndex = 17;
            textBoxMinGameScore.TextAlign = HorizontalAlignment.Right;
            textBoxMinGameScore.UseSpinButton = false;
            textBoxMinGameScore.Value = null;
            // 
            // labelGameScore
            // 
            labelGameScore.AutoSize = true;
            labelGameScore.Location = new Point(11, 58);
            labelGameScore.Name = "labelGameScore";
            labelGameScore.Size = new Size(67, 13);
            labelGameScore.TabIndex = 25;
            labelGameScore.Text = "Game score:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(303, 27);
            label2.Name = "label2";
            label2.Size = new Size(51, 13);
            label2.TabIndex = 24;
            label2.Text = "Maximum";
            // 
            // labelMinimum
            // 
            labelMinimum.AutoSize = true;
            labelMinimum.Location = new Point(188, 27);
            labelMinimum.Name = "labelMinimum";
            labelMinimum.Size = new Size(48, 13);
            labelMinimum.TabIndex = 23;
            labelMinimum.Text = "Minimum";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(textBoxMinGameScore);
            groupBox2.Controls.Add(checkBoxSeries);
            groupBox2.Controls.Add(labelMinimum);
            groupBox2.Controls.Add(checkBoxGame);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(checkBoxAverageReq);
            groupBox2.Controls.Add(labelGameScore);
            groupBox2.Controls.Add(textBoxPinsOverAverageSeries);
            groupBox2.Controls.Add(textBoxMaxGameScore);
            groupBox2.Controls.Add(labelPinsOverAvgSeries);
            groupBox2.Controls.Add(labelSeriesScore);
            groupBox2.Controls.Add(textBoxPinsOverAverageGame);
            groupBox2.Controls.Add(textBoxMinSeriesScore);
            groupBox2.Controls.Add(labelPinsOverAvgGame);
            groupBox2.Controls.Add(textBoxMaxSeriesScore);
            groupBox2.Controls.Add(textBoxNbrOfGamesInAverage);
            groupBox2.Controls.Add(labelAverage);
            groupBox2.Controls.Add(labelNbrOfGamesAvg);
            groupBox2.Controls.Add(textBoxMinAverage);
            groupBox2.Controls.Add(textBoxMaxAverage);
            groupBox2.Location = new Point(438, 13);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(399, 357);
            groupBox2.TabIndex = 16;
            groupBox2.TabStop = false;
            groupBox2.Text = "Score Requirements";
            // 
            // AchievementDetail
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(855, 427);
            Controls.Add(groupBox2);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            Controls.Add(groupBox3);
            Controls.Add(grpDetails);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "AchievementDetail";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Achievement Detail";
            Title = "Achievement Detail";
            Load += new EventHandler(AchievementDetail_Load);
            grpDetails.ResumeLayout(false);
            grpDetails.PerformLayout();
            panelDetails.ResumeLayout(false);
            panelDetails.PerformLayout();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)numericUpDownRetentionPeriod).EndInit();
            ((ISupportInitialize)dateTimePickerAvailableThru).EndInit();
            ((ISupportInitialize)dateTimePickerAvailableFrom).EndInit();
            panelNationalCode.ResumeLayout(false);
            panelNationalCode.PerformLayout();
            panelAchievementName.ResumeLayout(false);
            panelAchievementName.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)gendersBindingSource).EndInit();
            ((ISupportInitialize)laneConditionsBindingSource).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// This is created first in InitializeComponent and is given all three binding sources.
        /// </summary>
        private IContainer components;
        private GroupBox grpDetails;
        private DatePickerMax dateTimePickerAvailableFrom;
        private Label labelId;
        private Label labelYears;
        private Label labelAvailableThru;
        private Label labelAvailableFrom;
        private Label labelDeleteAfter;
        private TextBox textBoxLocalPoints;
        private Label labelLocalPoints;
        private Label labelNationalCode;
        private TextBox textBoxName;
        private Label labelName;
        private GroupBox groupBox3;
        private Button buttonSave;
        private Button buttonCancel;
        private DatePickerMax dateTimePickerAvailableThru;
        private CheckBox checkBoxAvailableToSeniorsOnly;
        private Label labelLaneConditions;
        private Label labelGenderAvailable;
        private CheckBox checkBoxAffiliated;
        private TextBox textBoxNationalCode;
        /// <summary>
        /// The value is bound to DeleteAfterYears, between the control's default minimum of 0 and
        /// its maximum of 25.
        /// </summary>
        private NumericUpDown numericUpDownRetentionPeriod;
        /// <summary>
        /// Its DataSource is the AchievementDetailViewModel type. Every bound control and both
        /// child binding sources read through it.
        /// </summary>
        private BindingSource bindingSource1;
        /// <summary>
        /// This shows the gender option by Name and stores its Code in GenderAvailableFor. It is
        /// always disabled.
        /// </summary>
        private FENROVANComboBox comboBox2;
        /// <summary>
        /// This lists the current view model's Genders, because its DataSource is bindingSource1.
        /// </summary>
        private BindingSource gendersBindingSource;
        /// <summary>
        /// This works like comboBox2 but for LaneCondition, using the LaneConditions list.
        /// </summary>
        private FENROVANComboBox comboBox1;
        private BindingSource laneConditionsBindingSource;
        /// <summary>
        /// This displays HighScore. AutoCheck is false, so clicking it changes nothing.
        /// </summary>
        private CheckBox checkBox1;
        private CheckBox checkBoxSeries;
        private CheckBox checkBoxGame;
        private CheckBox checkBoxAverageReq;
        /// <summary>
        /// Each score input starts with a null Value and zero decimal places. It writes to the view
        /// model on every change (OnPropertyChanged), not only when focus leaves.
        /// </summary>
        private FENROVANNumericInput textBoxPinsOverAverageSeries;
        private Label labelPinsOverAvgSeries;
        private FENROVANNumericInput textBoxPinsOverAverageGame;
        private Label labelPinsOverAvgGame;
        private FENROVANNumericInput textBoxNbrOfGamesInAverage;
        private Label labelNbrOfGamesAvg;
        private FENROVANNumericInput textBoxMaxAverage;
        private FENROVANNumericInput textBoxMinAverage;
        private Label labelAverage;
        private FENROVANNumericInput textBoxMaxSeriesScore;
        private FENROVANNumericInput textBoxMinSeriesScore;
        private Label labelSeriesScore;
        private FENROVANNumericInput textBoxMaxGameScore;
        private FENROVANNumericInput textBoxMinGameScore;
        private Label labelGameScore;
        private Label label2;
        private Label labelMinimum;
        private GroupBox groupBox2;
        private Panel panelDetails;
        private Panel panelNationalCode;
        private Panel panelAchievementName;
        private Label label1;
        private Label label3;
    }
}
