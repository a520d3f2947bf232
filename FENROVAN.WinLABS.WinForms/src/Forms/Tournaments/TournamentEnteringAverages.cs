/*
 * Shows and edits a tournament's entering-average settings through a presenter that is given this
 * form as its view. InitializeComponent builds the controls and binds them to view-model
 * properties through bindingSource1. Load then creates the binding and validating views over that
 * source and loads the presenter, and OK hands saving to the presenter.
 */
namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLABS.WinForms.Forms.Base;

    /// <summary>
    /// The entering-average rules of a tournament, opened from the Define tab: the average years,
    /// rerating, and the games and seasons an estimated average needs. OK stores them.
    /// </summary>
    public class TournamentEnteringAverages : BaseForm, ITournamentEnteringAveragesView
    {
        private readonly TournamentEnteringAveragesPresenter _presenter;
        /// <summary>
        /// Owns bindingSource1, so Dispose releases it along with the container.
        /// </summary>
        private IContainer components;
        private BindingSource bindingSource1;
        private Label labelCurrentYear;
        private ComboBox comboBoxCurrentYear;
        private Label labelPriority;
        private ComboBox comboBoxPriority;
        private Label labelRerate;
        private TextBox textBoxRerate;
        private CheckBox checkBoxCurrentLeague;
        private CheckBox checkBoxPriorLeague;
        private GroupBox groupBoxEstimated;
        private Label labelMinGames;
        private TextBox textBoxMinGames;
        private RadioButton radioWinter;
        private RadioButton radioSummer;
        private RadioButton radioSummerNoWinter;
        private RadioButton radioSummerAndWinter;
        private Button buttonOK;
        private Button buttonCancel;

        public IBindingView<TournamentEnteringAveragesViewModel> BindingView { get; set; }

        public IValidatingView<TournamentEnteringAveragesViewModel> ValidatingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        public Tournament Tournament { get; set; }

        public long TournamentId { get; set; }

        public TournamentEnteringAverages()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentEnteringAveragesPresenter>(this);
        }

        private void TournamentEnteringAverages_Load(object sender, EventArgs e)
        {
            // Returns before any view is created when the locator has not scanned, which leaves
            // BindingView and ValidatingView null.
            if (!ServiceLocator.HasScanned) { return; }
            BindingView = CreateBindingControl<TournamentEnteringAveragesViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonOK);
            _presenter.Load();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bindingSource1 starts out typed by the view-model class, so the bindings resolve before
        /// any data is supplied. Each combo box takes both its item list and its selected value
        /// from the source. Check boxes and radio buttons write back on every change, while the
        /// text boxes write back on validation. The four season radio buttons share the group box,
        /// so checking one clears the others and their bound flags.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            bindingSource1 = new BindingSource(components);
            labelCurrentYear = new Label();
            comboBoxCurrentYear = new ComboBox();
            labelPriority = new Label();
            comboBoxPriority = new ComboBox();
            labelRerate = new Label();
            textBoxRerate = new TextBox();
            checkBoxCurrentLeague = new CheckBox();
            checkBoxPriorLeague = new CheckBox();
            groupBoxEstimated = new GroupBox();
            labelMinGames = new Label();
            textBoxMinGames = new TextBox();
            radioWinter = new RadioButton();
            radioSummer = new RadioButton();
            radioSummerNoWinter = new RadioButton();
            radioSummerAndWinter = new RadioButton();
            buttonOK = new Button();
            buttonCancel = new Button();
            ((ISupportInitialize)bindingSource1).BeginInit();
            groupBoxEstimated.SuspendLayout();
            SuspendLayout();
            bindingSource1.DataSource = typeof(TournamentEnteringAveragesViewModel);
            // labelCurrentYear
            labelCurrentYear.AutoSize = true;
            labelCurrentYear.Location = new Point(12, 15);
            labelCurrentYear.Text = "Current average year:";
            // comboBoxCurrentYear
            comboBoxCurrentYear.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCurrentYear.DisplayMember = "format";
            comboBoxCurrentYear.ValueMember = "year";
            comboBoxCurrentYear.DataBindings.Add(new Binding("DataSource", bindingSource1, "CurrentAverageYear_List", true));
            comboBoxCurrentYear.DataBindings.Add(new Binding("SelectedValue", bindingSource1, "CurrentAverageYear", true));
            comboBoxCurrentYear.Location = new Point(170, 12);
            comboBoxCurrentYear.Name = "comboBoxCurrentYear";
            comboBoxCurrentYear.Size = new Size(200, 21);
            comboBoxCurrentYear.TabIndex = 0;
            // labelPriority
            labelPriority.AutoSize = true;
            labelPriority.Location = new Point(12, 42);
            labelPriority.Text = "Average year priority:";
            // comboBoxPriority
            comboBoxPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPriority.DisplayMember = "Name";
            comboBoxPriority.ValueMember = "Code";
            comboBoxPriority.DataBindings.Add(new Binding("DataSource", bindingSource1, "AverageYearPriority_List", true));
            comboBoxPriority.DataBindings.Add(new Binding("SelectedValue", bindingSource1, "AverageYearPriority", true));
            comboBoxPriority.Location = new Point(170, 39);
            comboBoxPriority.Name = "comboBoxPriority";
            comboBoxPriority.Size = new Size(200, 21);
            comboBoxPriority.TabIndex = 1;
            // labelRerate
            labelRerate.AutoSize = true;
            labelRerate.Location = new Point(12, 69);
            labelRerate.Text = "Minimum rerate points:";
            // textBoxRerate
            textBoxRerate.DataBindings.Add(new Binding("Text", bindingSource1, "MinimumReratePoints", true));
            textBoxRerate.Location = new Point(170, 66);
            textBoxRerate.Name = "textBoxRerate";
            textBoxRerate.Size = new Size(50, 20);
            textBoxRerate.TabIndex = 2;
            // checkBoxCurrentLeague
            checkBoxCurrentLeague.AutoSize = true;
            checkBoxCurrentLeague.DataBindings.Add(new Binding("Checked", bindingSource1, "RerateUsingCurrentLeagueAvgs", true, DataSourceUpdateMode.OnPropertyChanged));
            checkBoxCurrentLeague.Location = new Point(15, 94);
            checkBoxCurrentLeague.Name = "checkBoxCurrentLeague";
            checkBoxCurrentLeague.TabIndex = 3;
            checkBoxCurrentLeague.Text = "Rerate using current league averages";
            // checkBoxPriorLeague
            checkBoxPriorLeague.AutoSize = true;
            checkBoxPriorLeague.DataBindings.Add(new Binding("Checked", bindingSource1, "RerateUsingPriorLeagueAvgs", true, DataSourceUpdateMode.OnPropertyChanged));
            checkBoxPriorLeague.Location = new Point(15, 117);
            checkBoxPriorLeague.Name = "checkBoxPriorLeague";
            checkBoxPriorLeague.TabIndex = 4;
            checkBoxPriorLeague.Text = "Rerate using prior league averages";
            // groupBoxEstimated
            groupBoxEstimated.Controls.Add(labelMinGames);
            groupBoxEstimated.Controls.Add(textBoxMinGames);
            groupBoxEstimated.Controls.Add(radioWinter);
            groupBoxEstimated.Controls.Add(radioSummer);
            groupBoxEstimated.Controls.Add(radioSummerNoWinter);
            groupBoxEstimated.Controls.Add(radioSummerAndWinter);
            groupBoxEstimated.Location = new Point(12, 144);
            groupBoxEstimated.Name = "groupBoxEstimated";
            groupBoxEstimated.Size = new Size(358, 135);
            groupBoxEstimated.TabIndex = 5;
            groupBoxEstimated.TabStop = false;
            groupBoxEstimated.Text = "Estimated averages";
            // labelMinGames
            labelMinGames.AutoSize = true;
            labelMinGames.Location = new Point(6, 22);
            labelMinGames.Text = "Minimum games:";
            // textBoxMinGames
            textBoxMinGames.DataBindings.Add(new Binding("Text", bindingSource1, "EstAvgMinGames", true));
            textBoxMinGames.Location = new Point(158, 19);
            textBoxMinGames.Name = "textBoxMinGames";
            textBoxMinGames.Size = new Size(50, 20);
            textBoxMinGames.TabIndex = 0;
            // radioWinter
            radioWinter.AutoSize = true;
            radioWinter.DataBindings.Add(new Binding("Checked", bindingSource1, "Winter", true, DataSourceUpdateMode.OnPropertyChanged));
            radioWinter.Location = new Point(9, 46);
            radioWinter.Name = "radioWinter";
            radioWinter.TabIndex = 1;
            radioWinter.Text = "Winter only";
            // radioSummer
            radioSummer.AutoSize = true;
            radioSummer.DataBindings.Add(new Binding("Checked", bindingSource1, "Summer", true, DataSourceUpdateMode.OnPropertyChanged));
            radioSummer.Location = new Point(9, 67);
            radioSummer.Name = "radioSummer";
            radioSummer.TabIndex = 2;
            radioSummer.Text = "Summer only";
            // radioSummerNoWinter
            radioSummerNoWinter.AutoSize = true;
            radioSummerNoWinter.DataBindings.Add(new Binding("Checked", bindingSource1, "SummerNoWinter", true, DataSourceUpdateMode.OnPropertyChanged));
            radioSummerNoWinter.Location = new Point(9, 88);
            radioSummerNoWinter.Name = "radioSummerNoWinter";
            radioSummerNoWinter.TabIndex = 3;
            radioSummerNoWinter.Text = "Summer if no winter";
            // radioSummerAndWinter
            radioSummerAndWinter.AutoSize = true;
            radioSummerAndWinter.DataBindings.Add(new Binding("Checked", bindingSource1, "SummerAndWinter", true, DataSourceUpdateMode.OnPropertyChanged));
            radioSummerAndWinter.Location = new Point(9, 109);
            radioSummerAndWinter.Name = "radioSummerAndWinter";
            radioSummerAndWinter.TabIndex = 4;
            radioSummerAndWinter.Text = "Winter and summer";
            // buttonOK
            buttonOK.Location = new Point(214, 290);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 6;
            buttonOK.Text = "OK";
            buttonOK.Click += buttonOK_Click;
            // buttonCancel
            buttonCancel.Location = new Point(295, 290);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 7;
            buttonCancel.Text = "Cancel";
            buttonCancel.Click += buttonCancel_Click;
            // TournamentEnteringAverages
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 325);
            Controls.Add(labelCurrentYear);
            Controls.Add(comboBoxCurrentYear);
            Controls.Add(labelPriority);
            Controls.Add(comboBoxPriority);
            Controls.Add(labelRerate);
            Controls.Add(textBoxRerate);
            Controls.Add(checkBoxCurrentLeague);
            Controls.Add(checkBoxPriorLeague);
            Controls.Add(groupBoxEstimated);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TournamentEnteringAverages";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Entering Averages";
            Title = "Entering Averages";
            Load += TournamentEnteringAverages_Load;
            ((ISupportInitialize)bindingSource1).EndInit();
            groupBoxEstimated.ResumeLayout(false);
            groupBoxEstimated.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
