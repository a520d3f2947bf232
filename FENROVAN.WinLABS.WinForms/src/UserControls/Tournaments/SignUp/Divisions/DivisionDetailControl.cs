/*
 * A WinForms view for one tournament division that pairs a presenter with a binding source typed
 * to DivisionDetailViewModel. The constructor fetches the presenter with this control as its view,
 * and the Load event then builds the binding and validation helpers that the change handlers rely
 * on. The radio buttons have no data bindings: their CheckedChanged handlers switch dependent
 * controls on or off and call presenter update methods. The text boxes and the formula combo push
 * their values into the view model and then call the presenter, either as the user types or when
 * the user leaves the field. Every presenter call from a CheckedChanged, TextChanged or
 * SelectedIndexChanged handler is skipped while BindingView reports that it is loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp.Divisions
{
    /// <summary>
    /// Edits one division. Every field writes to the presenter as it changes or saves on leaving,
    /// so there is no separate save step in this control.
    /// </summary>
    public class DivisionDetailControl : WinForms.Forms.Base.BaseControl, IDivisionDetailView
    {
        #region Fields (2) 

        /// <summary>
        /// Assigned once in the constructor and never replaced. All three public methods and most
        /// of the handlers forward to this instance.
        /// </summary>
        private readonly DivisionDetailPresenter _presenter;

        /// <summary>
        /// Both helpers stay null from construction until the Load event creates them, and they can
        /// be replaced afterwards through their public setters.
        /// </summary>
        public IValidatingView<DivisionDetailViewModel> ValidatingView { get; set; }
        public IBindingView<DivisionDetailViewModel> BindingView { get; set; }

        #endregion Fields 

        #region Properties (20) 

        public long? TournamentId { get; set; }

        /// <summary>
        /// These handler slots are properties of delegate type, not events. Assigning one replaces
        /// the handler stored before instead of adding to it, and any code that holds the view can
        /// invoke them directly.
        /// </summary>
        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public long EventId { get; set; }

        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        public EventHandler<IdEventArgs> ItemSaved { get; set; }
        public EventHandler<IdNameEventArgs<TrnDivision>> DivisionDetailsChanged { get; set; }

        public long DivisionId { get; set; }

        /// <summary>
        /// A stored flag only. Setting it does not change the control's own Enabled state.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// A plain stored value, separate from the view model's ChoiceNumber that
        /// textBoxDivisionNumber binds to. Setting it does not change what the box shows.
        /// </summary>
        public short? ChoiceNumber { get; set; }

        /// <summary>
        /// Each pair of Is* setters writes one radio button. Scratch and Handicap share panel4,
        /// Automatically and Manually share panel3, and Youngest, Oldest and Team share panel1.
        /// Setting any of them to true clears its siblings, but false leaves the group with nothing
        /// checked.
        /// </summary>
        public bool IsScratch
        {
            get
            {
                return radioButtonScratch.Checked;
            }
            set
            {
                radioButtonScratch.Checked = value;
            }
        }

        public bool IsHandicap
        {
            get
            {
                return radioButtonHandicap.Checked;
            }
            set
            {
                radioButtonHandicap.Checked = value;
            }
        }

        public bool IsYoungest
        {
            get
            {
                return radioButtonYoungest.Checked;
            }
            set
            {
                radioButtonYoungest.Checked = value;
            }
        }

        public bool IsOldest
        {
            get
            {
                return radioButtonOldest.Checked;
            }
            set
            {
                radioButtonOldest.Checked = value;
            }
        }

        public bool IsTeam
        {
            get
            {
                return radioButtonTeam.Checked;
            }
            set
            {
                radioButtonTeam.Checked = value;
            }
        }

        /// <summary>
        /// Male, Female, Both and None sit directly in groupBox1, not in panel2. They are the only
        /// radio buttons there, so those four form one exclusive group. Setting one to true
        /// unchecks the other three, and setting it to false checks none of them.
        /// </summary>
        public bool IsMale
        {
            get
            {
                return radioButtonMale.Checked;
            }
            set
            {
                radioButtonMale.Checked = value;
            }
        }

        public bool IsFemale
        {
            get
            {
                return radioButtonFemale.Checked;
            }
            set
            {
                radioButtonFemale.Checked = value;
            }
        }

        public bool IsBoth
        {
            get
            {
                return radioButtonBoth.Checked;
            }
            set
            {
                radioButtonBoth.Checked = value;
            }
        }

        public bool IsNone
        {
            get
            {
                return radioButtonNone.Checked;
            }
            set
            {
                radioButtonNone.Checked = value;
            }
        }

        public bool IsAutomatically
        {
            get
            {
                return radioButtonAutomatically.Checked;
            }
            set
            {
                radioButtonAutomatically.Checked = value;
            }
        }

        public bool IsManually
        {
            get
            {
                return radioButtonManually.Checked;
            }
            set
            {
                radioButtonManually.Checked = value;
            }
        }

        #endregion Properties 

        #region Constructors (1) 

        public DivisionDetailControl()
        {
            InitializeComponent();

            // Resolved after InitializeComponent so the presenter is handed a view whose controls
            // already exist.
            _presenter = ServiceLocator.GetPresenter<DivisionDetailPresenter>(this);

            textBoxDivisionNumber.UseSpinButton = false;

            // The handler runs before the control first becomes visible, which is after
            // construction and the presenter lookup have finished.
            Load += DivisionDetailControl_Load;
        }

        void DivisionDetailControl_Load(object sender, EventArgs e)
        {
            // Created here rather than in the constructor. Every change handler below reads
            // BindingView.IsLoading, so none of them may fire before Load has run.
            BindingView = CreateBindingControl<DivisionDetailViewModel>(bindingSource1);
            // Controls here holds only the two top-level group boxes, groupBoxBottom and
            // groupBox1. The text boxes and radio buttons are their descendants.
            ValidatingView = CreateValidationControl(BindingView, Controls.Cast<Control>());
        }

        #endregion Constructors 

        #region Methods (29) 

        // Public Methods (3) 

        public void LoadDetail()
        {
            _presenter.Load();
        }

        /// <summary>
        /// Returns whatever the presenter reports, so callers can tell whether the save went
        /// through.
        /// </summary>
        public bool Save()
        {
            return _presenter.Save();
        }

        public bool ValidatePresenter()
        {
            return _presenter.Validate();
        }

        // Private Methods (26) 

        private void radioButtonHandicap_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;

            // CheckedChanged fires on the button that turns off as well as on the one that turns
            // on. Reacting only when Checked leaves the enabling to the Scratch handler, because
            // Scratch and Handicap share panel4 and only one can be checked.
            if (radioButton != null && radioButton.Checked)
            {                
                // The designer starts textBoxHandicapOne and textBoxHandicapMax disabled, so this
                // branch is what first turns them on.
                comboBoxHandicapFormula.Enabled = true;
                textBoxHandicapOne.Enabled = true;
                textBoxHandicapTwo.Enabled = true;

                labelHandicapBase.Enabled = true;
                labelMax.Enabled = true;
                textBoxHandicapMax.Enabled = true;
            }

            // Enabling happens above this guard, so the handicap fields follow the radio state
            // even while a record loads. Only the presenter update is held back until the user
            // makes a change.
            if (BindingView.IsLoading)
                return;

            // Called whether this button turned on or off. One switch between Scratch and Handicap
            // therefore reaches this method twice, once from each handler.
            _presenter.UpdateHandicapAndScratchProperties();

        }

        private void radioButtonScratch_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;

            if (radioButton != null && radioButton.Checked)
            {
                // Scratch turns off every handicap control, including textBoxHandicapTwo and the
                // formula combo, which the designer leaves enabled.
                comboBoxHandicapFormula.Enabled = false;
                textBoxHandicapOne.Enabled = false;
                textBoxHandicapTwo.Enabled = false;

                labelHandicapBase.Enabled = false;
                labelMax.Enabled = false;
                textBoxHandicapMax.Enabled = false;
            }

            if (BindingView.IsLoading)
                return;

            _presenter.UpdateHandicapAndScratchProperties();

           
        }

        /// <summary>
        /// Switching from Youngest to Oldest raises this event on both buttons, so the presenter
        /// update runs twice for one click. The same holds for the Team and gender handlers.
        /// </summary>
        private void radioButtonYoungest_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            _presenter.UpdateAgeAppliesToProperties();
        }

        private void radioButtonOldest_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            _presenter.UpdateAgeAppliesToProperties();
        }

        private void radioButtonTeam_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            _presenter.UpdateAgeAppliesToProperties();
        }

        private void radioButtonMale_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            _presenter.UpdateGenderRequiredProperties();
        }

        private void radioButtonFemale_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            _presenter.UpdateGenderRequiredProperties();
        }

        private void radioButtonBoth_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            _presenter.UpdateGenderRequiredProperties();
        }

        private void radioButtonNone_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            _presenter.UpdateGenderRequiredProperties();
        }

        private void radioButtonAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;

            // The sender is radioButtonAutomatically, the only control wired to this handler in
            // InitializeComponent.
            if (radioButton.Checked)
            {

                // Covers the same seven radio buttons that the Manually handler disables. The
                // minimum and maximum age boxes stay enabled in both modes.
                radioButtonYoungest.Enabled = true;
                radioButtonOldest.Enabled = true;
                radioButtonTeam.Enabled = true;
                radioButtonMale.Enabled = true;
                radioButtonFemale.Enabled = true;
                radioButtonBoth.Enabled = true;
                radioButtonNone.Enabled = true;
            }
            if (BindingView.IsLoading)
                return;

            // Automatically and Manually share panel3, so a switch raises CheckedChanged on both
            // buttons. This update then runs twice per click, but only the handler whose button
            // turned on changes Enabled.
            _presenter.UpdateAutomaticallyAndManuallyProperties();
        }

        private void radioButtonManually_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;

            if (radioButton.Checked)
            {

                // Manual assignment greys out the age and gender choices but leaves their checked
                // state as it was. Switching back to Automatically restores them unchanged.
                radioButtonYoungest.Enabled = false;
                radioButtonOldest.Enabled = false;
                radioButtonTeam.Enabled = false;
                radioButtonMale.Enabled = false;
                radioButtonFemale.Enabled = false;
                radioButtonBoth.Enabled = false;
                radioButtonNone.Enabled = false;
            }

            if (BindingView.IsLoading)
                return;

            _presenter.UpdateAutomaticallyAndManuallyProperties();
        }

        private void buttonFees_Click(object sender, EventArgs e)
        {
            // The form's title is set here, and the presenter decides how the form is shown.
            var entryFeeForm = new TournamentDivisionEntryFee() { Text = "Tournament Entry Fees" };
            _presenter.entryFeeForm(entryFeeForm);
           

        }

        /// <summary>
        /// The button is clickable only while its Enabled binding to Id, set in
        /// InitializeComponent, leaves it on.
        /// </summary>
        private void buttonPrizes_Click(object sender, EventArgs e)
        {
            var prizeListForm = new TournamentDivisionPrizeList() { Text = "Division Prize List" };
            _presenter.prizeListForm(prizeListForm);
         

        }

        /// <summary>
        /// This fires on every edit of the text, so the presenter receives the number after each
        /// change, not once when the box is left.
        /// </summary>
        private void textBoxDivisionNumber_TextChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            // Runs before the presenter call, so whatever it reads from the bound controls is in
            // place before the division number is passed on.
            BindingView.GetBoundViewModel();

            var control = sender as FENROVANNumericInput;

            if (control == null)
                return;

            // When Value is null, Nullable.ToString gives an empty string, so a cleared box is
            // passed on as "" rather than throwing.
            _presenter.UpdateDivisionNumber(control.Value.ToString());
        }

        private void textBoxDivisionNumber_Leave(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            BindingView.GetBoundViewModel();

            var control = sender as FENROVANNumericInput;

            if (control == null)
                return;

            // Leaving the box with no number skips the save, so a blank division number is never
            // saved from here.
            if (!control.Value.HasValue) return;

            // Save is the only presenter call here. The number has already reached the presenter
            // through the TextChanged handler unless loading was in progress.
            _presenter.Save();
        }

        private void textBoxDivisionName_TextChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            BindingView.GetBoundViewModel();

            var control = sender as TextBox;

            if (control == null)
                return;

            // Sends the whole text after each edit. An emptied box passes an empty string, because
            // TextBox.Text is never null.
            _presenter.UpdateDivisionName(control.Text);
        }

        private void textBoxDivisionName_Leave(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            BindingView.GetBoundViewModel();

            var control = sender as TextBox;
            if (control == null)
                return;

            // Saves even when the name is blank, unlike the division-number Leave handler, which
            // skips an empty value.
            _presenter.Save();
        }

        private void DivisionDetailControl_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves on every exit from the field, whether or not its text changed. There is no
        /// IsLoading check here.
        /// </summary>
        private void textBoxMinTeamAverage_Leave(object sender, EventArgs e)
        {
            // Leave fires before Validating, and a binding created with the default OnValidation
            // update mode copies the text into the view model only on validation. WriteValue
            // forces that copy now, so Save sees the value just typed rather than the earlier one.
            textBoxMinTeamAverage.DataBindings["Text"].WriteValue();
            _presenter.Save();
        }

        private void textBoxMaxTeamAverage_Leave(object sender, EventArgs e)
        {
            // Saved on its own, like the minimum. Nothing here compares the maximum average with
            // the minimum.
            textBoxMaxTeamAverage.DataBindings["Text"].WriteValue();
            _presenter.Save();
        }

        private void textBoxMaxAge_Leave(object sender, EventArgs e)
        {
            textBoxMaxAge.DataBindings["Text"].WriteValue();
            _presenter.Save();
        }

        private void textBoxMinAge_Leave(object sender, EventArgs e)
        {
            textBoxMinAge.DataBindings["Text"].WriteValue();
            _presenter.Save();
        }

        /// <summary>
        /// The formula list is bound through handicapMethodListBindingSource, and refilling that
        /// list raises SelectedIndexChanged too. The IsLoading guard keeps that from saving.
        /// </summary>
        private void comboBoxHandicapFormula_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
                return;

            // Called ahead of Save, as in the text handlers. SelectedValue is bound to
            // HandicapMethod, and ValueMember is Code, so the stored method is the selected item's
            // Code, while its Name is only displayed.
            BindingView.GetBoundViewModel();

            _presenter.Save();
        }

        private void textBoxHandicapOne_Leave(object sender, EventArgs e)
        {
            // Writes the typed text into HandicapBaseAverage before the save.
            textBoxHandicapOne.DataBindings["Text"].WriteValue();
            _presenter.Save();
        }

        private void textBoxHandicapTwo_Leave(object sender, EventArgs e)
        {
            // The box beside the % label, bound to DisplayHandicapPercentage.
            textBoxHandicapTwo.DataBindings["Text"].WriteValue();
            _presenter.Save();
        }

        private void textBoxHandicapMax_Leave(object sender, EventArgs e)
        {
            // The save happens before the focus move, so whether Focus succeeds has no effect on
            // what is saved.
            textBoxHandicapMax.DataBindings["Text"].WriteValue();
            _presenter.Save();
            // Moves focus to the Fees button, the next control after the handicap fields in tab
            // order. Focus returns false and nothing moves if the button's Enabled binding to Id
            // has turned it off.
            buttonFees.Focus();
        }

        #endregion Methods

        #region Dispose Method

        /// <summary>
        /// Dispose of resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds exactly the two binding sources created with it, so disposing it
            // releases them. The child controls are disposed by the base Control.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds two group boxes. groupBox1 holds the editable fields and the radio panels, and
        /// groupBoxBottom holds the read-only entry-fee and prize-fund summaries with the Fees and
        /// Prizes buttons. bindingSource1 is typed to DivisionDetailViewModel, and
        /// handicapMethodListBindingSource reads that model's HandicapMethod_List member to fill
        /// the formula combo. Layout stays suspended and both binding sources sit between BeginInit
        /// and EndInit, so positions and bindings settle once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxBottom = new System.Windows.Forms.GroupBox();
            this.buttonPrizes = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.buttonFees = new System.Windows.Forms.Button();
            this.textBoxPrizeFund = new System.Windows.Forms.TextBox();
            this.labelPrizeFund = new System.Windows.Forms.Label();
            this.textBoxEntryFee = new System.Windows.Forms.TextBox();
            this.labelEntryFee = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxHandicapMax = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonManually = new System.Windows.Forms.RadioButton();
            this.radioButtonAutomatically = new System.Windows.Forms.RadioButton();
            this.labelMax = new System.Windows.Forms.Label();
            this.textBoxDivisionNumber = new FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox.FENROVANNumericInput();
            this.textBoxHandicapTwo = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonHandicap = new System.Windows.Forms.RadioButton();
            this.radioButtonScratch = new System.Windows.Forms.RadioButton();
            this.labelPercentOne = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxHandicapFormula = new FENROVANComboBox();
            this.handicapMethodListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.labelDivisionNumber = new System.Windows.Forms.Label();
            this.radioButtonBoth = new System.Windows.Forms.RadioButton();
            this.labelDivisionName = new System.Windows.Forms.Label();
            this.labelMaxTeamAverage = new System.Windows.Forms.Label();
            this.textBoxDivisionName = new System.Windows.Forms.TextBox();
            this.textBoxHandicapOne = new System.Windows.Forms.TextBox();
            this.textBoxMaxTeamAverage = new System.Windows.Forms.TextBox();
            this.labelHandicapBase = new System.Windows.Forms.Label();
            this.labelMinTeamAverage = new System.Windows.Forms.Label();
            this.labelHandicapFormula = new System.Windows.Forms.Label();
            this.labelMaxAge = new System.Windows.Forms.Label();
            this.labelAssignTeams = new System.Windows.Forms.Label();
            this.textBoxMinTeamAverage = new System.Windows.Forms.TextBox();
            this.textBoxMaxAge = new System.Windows.Forms.TextBox();
            this.radioButtonFemale = new System.Windows.Forms.RadioButton();
            this.textBoxMinAge = new System.Windows.Forms.TextBox();
            this.labelAgeAppliesTo = new System.Windows.Forms.Label();
            this.radioButtonMale = new System.Windows.Forms.RadioButton();
            this.labelMinAge = new System.Windows.Forms.Label();
            this.labelGenderRequired = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonYoungest = new System.Windows.Forms.RadioButton();
            this.radioButtonOldest = new System.Windows.Forms.RadioButton();
            this.radioButtonTeam = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handicapMethodListBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBottom
            // 
            this.groupBoxBottom.Controls.Add(this.buttonPrizes);
            this.groupBoxBottom.Controls.Add(this.buttonFees);
            this.groupBoxBottom.Controls.Add(this.textBoxPrizeFund);
            this.groupBoxBottom.Controls.Add(this.labelPrizeFund);
            this.groupBoxBottom.Controls.Add(this.textBoxEntryFee);
            this.groupBoxBottom.Controls.Add(this.labelEntryFee);
            this.groupBoxBottom.Location = new System.Drawing.Point(3, 354);
            this.groupBoxBottom.Name = "groupBoxBottom";
            this.groupBoxBottom.Size = new System.Drawing.Size(482, 76);
            this.groupBoxBottom.TabIndex = 25;
            this.groupBoxBottom.TabStop = false;
            // 
            // buttonPrizes
            // 
            this.buttonPrizes.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Id", true));
            this.buttonPrizes.Location = new System.Drawing.Point(396, 45);
            this.buttonPrizes.Name = "buttonPrizes";
            this.buttonPrizes.Size = new System.Drawing.Size(75, 23);
            this.buttonPrizes.TabIndex = 29;
            this.buttonPrizes.Text = "Prizes";
            this.buttonPrizes.UseVisualStyleBackColor = true;
            this.buttonPrizes.Click += new System.EventHandler(this.buttonPrizes_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.DivisionDetailViewModel);
            // 
            // buttonFees
            // 
            this.buttonFees.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "Id", true));
            this.buttonFees.Location = new System.Drawing.Point(396, 17);
            this.buttonFees.Name = "buttonFees";
            this.buttonFees.Size = new System.Drawing.Size(75, 23);
            this.buttonFees.TabIndex = 27;
            this.buttonFees.Text = "Fees";
            this.buttonFees.UseVisualStyleBackColor = true;
            this.buttonFees.Click += new System.EventHandler(this.buttonFees_Click);
            // 
            // textBoxPrizeFund
            // 
            this.textBoxPrizeFund.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrizeFeeSummary", true));
            this.textBoxPrizeFund.Enabled = false;
            this.textBoxPrizeFund.Location = new System.Drawing.Point(119, 48);
            this.textBoxPrizeFund.Name = "textBoxPrizeFund";
            this.textBoxPrizeFund.Size = new System.Drawing.Size(257, 20);
            this.textBoxPrizeFund.TabIndex = 28;
            // 
            // labelPrizeFund
            // 
            this.labelPrizeFund.AutoSize = true;
            this.labelPrizeFund.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPrizeFund.Location = new System.Drawing.Point(20, 51);
            this.labelPrizeFund.Name = "labelPrizeFund";
            this.labelPrizeFund.Size = new System.Drawing.Size(57, 13);
            this.labelPrizeFund.TabIndex = 42;
            this.labelPrizeFund.Text = "Prize fund:";
            // 
            // textBoxEntryFee
            // 
            this.textBoxEntryFee.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EntryFeeSummary", true));
            this.textBoxEntryFee.Enabled = false;
            this.textBoxEntryFee.Location = new System.Drawing.Point(119, 19);
            this.textBoxEntryFee.Name = "textBoxEntryFee";
            this.textBoxEntryFee.Size = new System.Drawing.Size(258, 20);
            this.textBoxEntryFee.TabIndex = 26;
            // 
            // labelEntryFee
            // 
            this.labelEntryFee.AutoSize = true;
            this.labelEntryFee.Location = new System.Drawing.Point(19, 22);
            this.labelEntryFee.Name = "labelEntryFee";
            this.labelEntryFee.Size = new System.Drawing.Size(52, 13);
            this.labelEntryFee.TabIndex = 40;
            this.labelEntryFee.Text = "Entry fee:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxHandicapMax);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.labelMax);
            this.groupBox1.Controls.Add(this.textBoxDivisionNumber);
            this.groupBox1.Controls.Add(this.textBoxHandicapTwo);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.labelPercentOne);
            this.groupBox1.Controls.Add(this.labelType);
            this.groupBox1.Controls.Add(this.comboBoxHandicapFormula);
            this.groupBox1.Controls.Add(this.radioButtonNone);
            this.groupBox1.Controls.Add(this.labelDivisionNumber);
            this.groupBox1.Controls.Add(this.radioButtonBoth);
            this.groupBox1.Controls.Add(this.labelDivisionName);
            this.groupBox1.Controls.Add(this.labelMaxTeamAverage);
            this.groupBox1.Controls.Add(this.textBoxDivisionName);
            this.groupBox1.Controls.Add(this.textBoxHandicapOne);
            this.groupBox1.Controls.Add(this.textBoxMaxTeamAverage);
            this.groupBox1.Controls.Add(this.labelHandicapBase);
            this.groupBox1.Controls.Add(this.labelMinTeamAverage);
            this.groupBox1.Controls.Add(this.labelHandicapFormula);
            this.groupBox1.Controls.Add(this.labelMaxAge);
            this.groupBox1.Controls.Add(this.labelAssignTeams);
            this.groupBox1.Controls.Add(this.textBoxMinTeamAverage);
            this.groupBox1.Controls.Add(this.textBoxMaxAge);
            this.groupBox1.Controls.Add(this.radioButtonFemale);
            this.groupBox1.Controls.Add(this.textBoxMinAge);
            this.groupBox1.Controls.Add(this.labelAgeAppliesTo);
            this.groupBox1.Controls.Add(this.radioButtonMale);
            this.groupBox1.Controls.Add(this.labelMinAge);
            this.groupBox1.Controls.Add(this.labelGenderRequired);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(482, 345);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // textBoxHandicapMax
            // 
            this.textBoxHandicapMax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MaxHandicapAllowed", true));
            this.textBoxHandicapMax.Enabled = false;
            this.textBoxHandicapMax.Location = new System.Drawing.Point(312, 316);
            this.textBoxHandicapMax.Name = "textBoxHandicapMax";
            this.textBoxHandicapMax.Size = new System.Drawing.Size(49, 20);
            this.textBoxHandicapMax.TabIndex = 24;
            this.textBoxHandicapMax.Leave += new System.EventHandler(this.textBoxHandicapMax_Leave);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonManually);
            this.panel3.Controls.Add(this.radioButtonAutomatically);
            this.panel3.Location = new System.Drawing.Point(181, 253);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(223, 27);
            this.panel3.TabIndex = 18;
            // 
            // radioButtonManually
            // 
            this.radioButtonManually.AutoSize = true;
            this.radioButtonManually.Location = new System.Drawing.Point(105, 7);
            this.radioButtonManually.Name = "radioButtonManually";
            this.radioButtonManually.Size = new System.Drawing.Size(67, 17);
            this.radioButtonManually.TabIndex = 20;
            this.radioButtonManually.TabStop = true;
            this.radioButtonManually.Text = "Manually";
            this.radioButtonManually.UseVisualStyleBackColor = true;
            this.radioButtonManually.CheckedChanged += new System.EventHandler(this.radioButtonManually_CheckedChanged);
            // 
            // radioButtonAutomatically
            // 
            this.radioButtonAutomatically.AutoSize = true;
            this.radioButtonAutomatically.Location = new System.Drawing.Point(3, 7);
            this.radioButtonAutomatically.Name = "radioButtonAutomatically";
            this.radioButtonAutomatically.Size = new System.Drawing.Size(87, 17);
            this.radioButtonAutomatically.TabIndex = 19;
            this.radioButtonAutomatically.TabStop = true;
            this.radioButtonAutomatically.Text = "Automatically";
            this.radioButtonAutomatically.UseVisualStyleBackColor = true;
            this.radioButtonAutomatically.CheckedChanged += new System.EventHandler(this.radioButtonAutomatically_CheckedChanged);
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Location = new System.Drawing.Point(277, 319);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(30, 13);
            this.labelMax.TabIndex = 49;
            this.labelMax.Text = "Max:";
            // 
            // textBoxDivisionNumber
            // 
            this.textBoxDivisionNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ChoiceNumber", true));
            this.textBoxDivisionNumber.DecimalPlaces = 0;
            this.textBoxDivisionNumber.DisplayAsCurrency = false;
            this.textBoxDivisionNumber.Location = new System.Drawing.Point(135, 42);
            this.textBoxDivisionNumber.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.textBoxDivisionNumber.Name = "textBoxDivisionNumber";
            this.textBoxDivisionNumber.Size = new System.Drawing.Size(40, 20);
            this.textBoxDivisionNumber.TabIndex = 3;
            this.textBoxDivisionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDivisionNumber.UseSpinButton = false;
            this.textBoxDivisionNumber.Value = null;
            this.textBoxDivisionNumber.TextChanged += new System.EventHandler(this.textBoxDivisionNumber_TextChanged);
            this.textBoxDivisionNumber.Leave += new System.EventHandler(this.textBoxDivisionNumber_Leave);
            // 
            // textBoxHandicapTwo
            // 
            this.textBoxHandicapTwo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DisplayHandicapPercentage", true));
            this.textBoxHandicapTwo.Location = new System.Drawing.Point(218, 316);
            this.textBoxHandicapTwo.Name = "textBoxHandicapTwo";
            this.textBoxHandicapTwo.Size = new System.Drawing.Size(49, 20);
            this.textBoxHandicapTwo.TabIndex = 23;
            this.textBoxHandicapTwo.Leave += new System.EventHandler(this.textBoxHandicapTwo_Leave);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonHandicap);
            this.panel4.Controls.Add(this.radioButtonScratch);
            this.panel4.Location = new System.Drawing.Point(127, 9);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 27);
            this.panel4.TabIndex = 66;
            // 
            // radioButtonHandicap
            // 
            this.radioButtonHandicap.AutoSize = true;
            this.radioButtonHandicap.Location = new System.Drawing.Point(104, 6);
            this.radioButtonHandicap.Name = "radioButtonHandicap";
            this.radioButtonHandicap.Size = new System.Drawing.Size(71, 17);
            this.radioButtonHandicap.TabIndex = 2;
            this.radioButtonHandicap.Text = "Handicap";
            this.radioButtonHandicap.UseVisualStyleBackColor = true;
            this.radioButtonHandicap.CheckedChanged += new System.EventHandler(this.radioButtonHandicap_CheckedChanged);
            // 
            // radioButtonScratch
            // 
            this.radioButtonScratch.AutoSize = true;
            this.radioButtonScratch.Location = new System.Drawing.Point(36, 6);
            this.radioButtonScratch.Name = "radioButtonScratch";
            this.radioButtonScratch.Size = new System.Drawing.Size(62, 17);
            this.radioButtonScratch.TabIndex = 1;
            this.radioButtonScratch.Text = "Scratch";
            this.radioButtonScratch.UseVisualStyleBackColor = true;
            this.radioButtonScratch.CheckedChanged += new System.EventHandler(this.radioButtonScratch_CheckedChanged);
            // 
            // labelPercentOne
            // 
            this.labelPercentOne.AutoSize = true;
            this.labelPercentOne.Location = new System.Drawing.Point(193, 319);
            this.labelPercentOne.Name = "labelPercentOne";
            this.labelPercentOne.Size = new System.Drawing.Size(15, 13);
            this.labelPercentOne.TabIndex = 47;
            this.labelPercentOne.Text = "%";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(35, 19);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(34, 13);
            this.labelType.TabIndex = 27;
            this.labelType.Text = "Type:";
            // 
            // comboBoxHandicapFormula
            // 
            this.comboBoxHandicapFormula.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "HandicapMethod", true));
            this.comboBoxHandicapFormula.DataSource = this.handicapMethodListBindingSource;
            this.comboBoxHandicapFormula.DisplayMember = "Name";
            this.comboBoxHandicapFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHandicapFormula.FormattingEnabled = true;
            this.comboBoxHandicapFormula.Location = new System.Drawing.Point(135, 286);
            this.comboBoxHandicapFormula.Name = "comboBoxHandicapFormula";
            this.comboBoxHandicapFormula.Size = new System.Drawing.Size(121, 21);
            this.comboBoxHandicapFormula.TabIndex = 21;
            this.comboBoxHandicapFormula.ValueMember = "Code";
            this.comboBoxHandicapFormula.SelectedIndexChanged += new System.EventHandler(this.comboBoxHandicapFormula_SelectedIndexChanged);
            // 
            // handicapMethodListBindingSource
            // 
            this.handicapMethodListBindingSource.DataMember = "HandicapMethod_List";
            this.handicapMethodListBindingSource.DataSource = this.bindingSource1;
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.AutoSize = true;
            this.radioButtonNone.Location = new System.Drawing.Point(343, 224);
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.Size = new System.Drawing.Size(51, 17);
            this.radioButtonNone.TabIndex = 17;
            this.radioButtonNone.Text = "None";
            this.radioButtonNone.UseVisualStyleBackColor = true;
            this.radioButtonNone.CheckedChanged += new System.EventHandler(this.radioButtonNone_CheckedChanged);
            // 
            // labelDivisionNumber
            // 
            this.labelDivisionNumber.AutoSize = true;
            this.labelDivisionNumber.Location = new System.Drawing.Point(34, 45);
            this.labelDivisionNumber.Name = "labelDivisionNumber";
            this.labelDivisionNumber.Size = new System.Drawing.Size(57, 13);
            this.labelDivisionNumber.TabIndex = 4;
            this.labelDivisionNumber.Text = "Division #:";
            // 
            // radioButtonBoth
            // 
            this.radioButtonBoth.AutoSize = true;
            this.radioButtonBoth.Location = new System.Drawing.Point(280, 224);
            this.radioButtonBoth.Name = "radioButtonBoth";
            this.radioButtonBoth.Size = new System.Drawing.Size(47, 17);
            this.radioButtonBoth.TabIndex = 16;
            this.radioButtonBoth.Text = "Both";
            this.radioButtonBoth.UseVisualStyleBackColor = true;
            this.radioButtonBoth.CheckedChanged += new System.EventHandler(this.radioButtonBoth_CheckedChanged);
            // 
            // labelDivisionName
            // 
            this.labelDivisionName.AutoSize = true;
            this.labelDivisionName.Location = new System.Drawing.Point(34, 73);
            this.labelDivisionName.Name = "labelDivisionName";
            this.labelDivisionName.Size = new System.Drawing.Size(78, 13);
            this.labelDivisionName.TabIndex = 6;
            this.labelDivisionName.Text = "Division Name:";
            // 
            // labelMaxTeamAverage
            // 
            this.labelMaxTeamAverage.AutoSize = true;
            this.labelMaxTeamAverage.Location = new System.Drawing.Point(237, 102);
            this.labelMaxTeamAverage.Name = "labelMaxTeamAverage";
            this.labelMaxTeamAverage.Size = new System.Drawing.Size(98, 13);
            this.labelMaxTeamAverage.TabIndex = 30;
            this.labelMaxTeamAverage.Text = "Max team average:";
            // 
            // textBoxDivisionName
            // 
            this.textBoxDivisionName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DivisionName", true));
            this.textBoxDivisionName.Location = new System.Drawing.Point(135, 70);
            this.textBoxDivisionName.Name = "textBoxDivisionName";
            this.textBoxDivisionName.Size = new System.Drawing.Size(301, 20);
            this.textBoxDivisionName.TabIndex = 4;
            this.textBoxDivisionName.TextChanged += new System.EventHandler(this.textBoxDivisionName_TextChanged);
            this.textBoxDivisionName.Leave += new System.EventHandler(this.textBoxDivisionName_Leave);
            // 
            // textBoxHandicapOne
            // 
            this.textBoxHandicapOne.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "HandicapBaseAverage", true));
            this.textBoxHandicapOne.Enabled = false;
            this.textBoxHandicapOne.Location = new System.Drawing.Point(135, 316);
            this.textBoxHandicapOne.Name = "textBoxHandicapOne";
            this.textBoxHandicapOne.Size = new System.Drawing.Size(49, 20);
            this.textBoxHandicapOne.TabIndex = 22;
            this.textBoxHandicapOne.Leave += new System.EventHandler(this.textBoxHandicapOne_Leave);
            // 
            // textBoxMaxTeamAverage
            // 
            this.textBoxMaxTeamAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MaximumEnteringAvg", true));
            this.textBoxMaxTeamAverage.Location = new System.Drawing.Point(338, 99);
            this.textBoxMaxTeamAverage.Name = "textBoxMaxTeamAverage";
            this.textBoxMaxTeamAverage.Size = new System.Drawing.Size(100, 20);
            this.textBoxMaxTeamAverage.TabIndex = 6;
            this.textBoxMaxTeamAverage.Leave += new System.EventHandler(this.textBoxMaxTeamAverage_Leave);
            // 
            // labelHandicapBase
            // 
            this.labelHandicapBase.AutoSize = true;
            this.labelHandicapBase.Location = new System.Drawing.Point(36, 319);
            this.labelHandicapBase.Name = "labelHandicapBase";
            this.labelHandicapBase.Size = new System.Drawing.Size(83, 13);
            this.labelHandicapBase.TabIndex = 38;
            this.labelHandicapBase.Text = "Handicap Base:";
            // 
            // labelMinTeamAverage
            // 
            this.labelMinTeamAverage.AutoSize = true;
            this.labelMinTeamAverage.Location = new System.Drawing.Point(34, 102);
            this.labelMinTeamAverage.Name = "labelMinTeamAverage";
            this.labelMinTeamAverage.Size = new System.Drawing.Size(95, 13);
            this.labelMinTeamAverage.TabIndex = 8;
            this.labelMinTeamAverage.Text = "Min team average:";
            // 
            // labelHandicapFormula
            // 
            this.labelHandicapFormula.AutoSize = true;
            this.labelHandicapFormula.Location = new System.Drawing.Point(36, 289);
            this.labelHandicapFormula.Name = "labelHandicapFormula";
            this.labelHandicapFormula.Size = new System.Drawing.Size(93, 13);
            this.labelHandicapFormula.TabIndex = 36;
            this.labelHandicapFormula.Text = "Handicap formula:";
            // 
            // labelMaxAge
            // 
            this.labelMaxAge.AutoSize = true;
            this.labelMaxAge.Location = new System.Drawing.Point(237, 129);
            this.labelMaxAge.Name = "labelMaxAge";
            this.labelMaxAge.Size = new System.Drawing.Size(51, 13);
            this.labelMaxAge.TabIndex = 32;
            this.labelMaxAge.Text = "Max age:";
            // 
            // labelAssignTeams
            // 
            this.labelAssignTeams.AutoSize = true;
            this.labelAssignTeams.Location = new System.Drawing.Point(34, 260);
            this.labelAssignTeams.Name = "labelAssignTeams";
            this.labelAssignTeams.Size = new System.Drawing.Size(141, 13);
            this.labelAssignTeams.TabIndex = 41;
            this.labelAssignTeams.Text = "Assign teams to this division:";
            // 
            // textBoxMinTeamAverage
            // 
            this.textBoxMinTeamAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MinimumEnteringAvg", true));
            this.textBoxMinTeamAverage.Location = new System.Drawing.Point(135, 98);
            this.textBoxMinTeamAverage.Name = "textBoxMinTeamAverage";
            this.textBoxMinTeamAverage.Size = new System.Drawing.Size(64, 20);
            this.textBoxMinTeamAverage.TabIndex = 5;
            this.textBoxMinTeamAverage.Leave += new System.EventHandler(this.textBoxMinTeamAverage_Leave);
            // 
            // textBoxMaxAge
            // 
            this.textBoxMaxAge.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MaximumAge", true));
            this.textBoxMaxAge.Location = new System.Drawing.Point(338, 126);
            this.textBoxMaxAge.Name = "textBoxMaxAge";
            this.textBoxMaxAge.Size = new System.Drawing.Size(64, 20);
            this.textBoxMaxAge.TabIndex = 8;
            this.textBoxMaxAge.Leave += new System.EventHandler(this.textBoxMaxAge_Leave);
            // 
            // radioButtonFemale
            // 
            this.radioButtonFemale.AutoSize = true;
            this.radioButtonFemale.Location = new System.Drawing.Point(214, 224);
            this.radioButtonFemale.Name = "radioButtonFemale";
            this.radioButtonFemale.Size = new System.Drawing.Size(59, 17);
            this.radioButtonFemale.TabIndex = 15;
            this.radioButtonFemale.Text = "Female";
            this.radioButtonFemale.UseVisualStyleBackColor = true;
            this.radioButtonFemale.CheckedChanged += new System.EventHandler(this.radioButtonFemale_CheckedChanged);
            // 
            // textBoxMinAge
            // 
            this.textBoxMinAge.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MinimumAge", true));
            this.textBoxMinAge.Location = new System.Drawing.Point(135, 126);
            this.textBoxMinAge.Name = "textBoxMinAge";
            this.textBoxMinAge.Size = new System.Drawing.Size(64, 20);
            this.textBoxMinAge.TabIndex = 7;
            this.textBoxMinAge.Leave += new System.EventHandler(this.textBoxMinAge_Leave);
            // 
            // labelAgeAppliesTo
            // 
            this.labelAgeAppliesTo.AutoSize = true;
            this.labelAgeAppliesTo.Location = new System.Drawing.Point(36, 178);
            this.labelAgeAppliesTo.Name = "labelAgeAppliesTo";
            this.labelAgeAppliesTo.Size = new System.Drawing.Size(77, 13);
            this.labelAgeAppliesTo.TabIndex = 34;
            this.labelAgeAppliesTo.Text = "Age applies to:";
            // 
            // radioButtonMale
            // 
            this.radioButtonMale.AutoSize = true;
            this.radioButtonMale.Location = new System.Drawing.Point(137, 224);
            this.radioButtonMale.Name = "radioButtonMale";
            this.radioButtonMale.Size = new System.Drawing.Size(48, 17);
            this.radioButtonMale.TabIndex = 14;
            this.radioButtonMale.Text = "Male";
            this.radioButtonMale.UseVisualStyleBackColor = true;
            this.radioButtonMale.CheckedChanged += new System.EventHandler(this.radioButtonMale_CheckedChanged);
            // 
            // labelMinAge
            // 
            this.labelMinAge.AutoSize = true;
            this.labelMinAge.Location = new System.Drawing.Point(34, 129);
            this.labelMinAge.Name = "labelMinAge";
            this.labelMinAge.Size = new System.Drawing.Size(48, 13);
            this.labelMinAge.TabIndex = 25;
            this.labelMinAge.Text = "Min age:";
            // 
            // labelGenderRequired
            // 
            this.labelGenderRequired.AutoSize = true;
            this.labelGenderRequired.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelGenderRequired.Location = new System.Drawing.Point(36, 226);
            this.labelGenderRequired.Name = "labelGenderRequired";
            this.labelGenderRequired.Size = new System.Drawing.Size(91, 13);
            this.labelGenderRequired.TabIndex = 38;
            this.labelGenderRequired.Text = "Gender Required:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonYoungest);
            this.panel1.Controls.Add(this.radioButtonOldest);
            this.panel1.Controls.Add(this.radioButtonTeam);
            this.panel1.Location = new System.Drawing.Point(127, 166);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 34);
            this.panel1.TabIndex = 9;
            // 
            // radioButtonYoungest
            // 
            this.radioButtonYoungest.AutoSize = true;
            this.radioButtonYoungest.Location = new System.Drawing.Point(11, 9);
            this.radioButtonYoungest.Name = "radioButtonYoungest";
            this.radioButtonYoungest.Size = new System.Drawing.Size(70, 17);
            this.radioButtonYoungest.TabIndex = 10;
            this.radioButtonYoungest.Text = "Youngest";
            this.radioButtonYoungest.UseVisualStyleBackColor = true;
            this.radioButtonYoungest.CheckedChanged += new System.EventHandler(this.radioButtonYoungest_CheckedChanged);
            // 
            // radioButtonOldest
            // 
            this.radioButtonOldest.AutoSize = true;
            this.radioButtonOldest.Location = new System.Drawing.Point(87, 9);
            this.radioButtonOldest.Name = "radioButtonOldest";
            this.radioButtonOldest.Size = new System.Drawing.Size(55, 17);
            this.radioButtonOldest.TabIndex = 11;
            this.radioButtonOldest.Text = "Oldest";
            this.radioButtonOldest.UseVisualStyleBackColor = true;
            this.radioButtonOldest.CheckedChanged += new System.EventHandler(this.radioButtonOldest_CheckedChanged);
            // 
            // radioButtonTeam
            // 
            this.radioButtonTeam.AutoSize = true;
            this.radioButtonTeam.Location = new System.Drawing.Point(153, 10);
            this.radioButtonTeam.Name = "radioButtonTeam";
            this.radioButtonTeam.Size = new System.Drawing.Size(52, 17);
            this.radioButtonTeam.TabIndex = 12;
            this.radioButtonTeam.Text = "Team";
            this.radioButtonTeam.UseVisualStyleBackColor = true;
            this.radioButtonTeam.CheckedChanged += new System.EventHandler(this.radioButtonTeam_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(127, 219);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(275, 25);
            this.panel2.TabIndex = 13;
            // 
            // DivisionDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxBottom);
            this.Controls.Add(this.groupBox1);
            this.Name = "DivisionDetailControl";
            this.Size = new System.Drawing.Size(497, 449);
            this.Leave += new System.EventHandler(this.DivisionDetailControl_Leave);
            this.groupBoxBottom.ResumeLayout(false);
            this.groupBoxBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handicapMethodListBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Designer-created controls. The data each one shows comes from the binding given to it in
        /// InitializeComponent.
        /// </summary>
        private Button buttonPrizes;
        private Button buttonFees;
        private IContainer components;
        private GroupBox groupBoxBottom;
        private TextBox textBoxHandicapMax;
        private Panel panel3;
        private RadioButton radioButtonManually;
        private RadioButton radioButtonAutomatically;
        private Label labelMax;
        private TextBox textBoxPrizeFund;
        private Label labelPrizeFund;
        private TextBox textBoxEntryFee;
        private Label labelEntryFee;
        private TextBox textBoxHandicapTwo;
        private Panel panel4;
        private RadioButton radioButtonHandicap;
        private RadioButton radioButtonScratch;
        private Label labelPercentOne;
        private Label labelType;
        private FENROVANComboBox comboBoxHandicapFormula;
        private BindingSource handicapMethodListBindingSource;
        private RadioButton radioButtonNone;
        private Label labelDivisionNumber;
        private RadioButton radioButtonBoth;
        private GroupBox groupBox1;
        private Label labelDivisionName;
        private Label labelMaxTeamAverage;
        private TextBox textBoxDivisionName;
        private TextBox textBoxHandicapOne;
        private TextBox textBoxMaxTeamAverage;
        private Label labelHandicapBase;
        private Label labelMinTeamAverage;
        private Label labelHandicapFormula;
        private Label labelMaxAge;
        private Label labelAssignTeams;
        private TextBox textBoxMinTeamAverage;
        private TextBox textBoxMaxAge;
        private RadioButton radioButtonFemale;
        private TextBox textBoxMinAge;
        private Label labelAgeAppliesTo;
        /// <summary>
        /// Public, unlike its neighbours, so code outside this control can reach this radio button
        /// directly instead of through IsMale.
        /// </summary>
        public RadioButton radioButtonMale;
        private Label labelMinAge;
        private Label labelGenderRequired;
        private Panel panel1;
        private RadioButton radioButtonYoungest;
        private RadioButton radioButtonOldest;
        private RadioButton radioButtonTeam;
        private Panel panel2;
        /// <summary>
        /// Public, so outside code can read or set the division number box without going through
        /// the bound view model.
        /// </summary>
        public FENROVANNumericInput textBoxDivisionNumber;
        /// <summary>
        /// Passed to CreateBindingControl in the Load handler, so it is the source that BindingView
        /// works against.
        /// </summary>
        private BindingSource bindingSource1;

        #endregion

        #region IBaseView members

        /// <summary>
        /// Explicit IBaseView members pass straight through to the control's own size.
        /// </summary>
        int IBaseView.Height
        {
            get
            {
                return Height;
            }
            set
            {
                // Assigning through the interface resizes the control and runs its normal layout,
                // the same as setting Height directly.
                Height = value;
            }
        }

        int IBaseView.Width
        {
            get
            {
                return Width;
            }
            set
            {
                Width = value;
            }
        }

        #endregion

    }
}
