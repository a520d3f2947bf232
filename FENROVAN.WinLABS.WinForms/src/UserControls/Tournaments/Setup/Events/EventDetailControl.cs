/*
 * Binds a tournament event's detail fields to an EventDetailViewModel and passes user edits to an
 * EventDetailPresenter obtained from the service locator at construction. The binding and
 * validation helpers are created only in the Load handler. The change handlers check
 * BindingView.IsLoading, so values pushed in during a load still set which inputs are enabled but
 * do not ask the presenter to change the model. Most edits are saved through the presenter when a
 * field loses focus. The event-type and multiple-entry radio buttons decide which inputs are
 * enabled and ask the presenter to reset related properties.
 */
namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.Setup.Events
{
    using System;
    using System.Linq;
    using FENROVAN.WinLABS.Common;
    using System.Windows.Forms;
    using FENROVAN.WinLabs.Presenters;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;
    using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
    using FENROVAN.WinLABS.WinForms.Forms.Base;

    public partial class EventDetailControl : BaseControl, IEventDetailView
    {
        private readonly EventDetailPresenter _presenter;

        /// <summary>
        /// Set in the Load handler, so it is null until the control has loaded.
        /// </summary>
        public IValidatingView<EventDetailViewModel> ValidatingView { get; set; }
        public IBindingView<EventDetailViewModel> BindingView { get; set; }

        public long? TournamentId { get; set; }

        #region Declaration

        /// <summary>
        /// These are delegate-typed properties rather than events, so assigning one replaces any
        /// handler already stored.
        /// </summary>
        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        public long EventId { get; set; }
        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }
        public EventHandler<IdEventArgs> ItemSaved { get; set; }
        public EventHandler<IdNameEventArgs<FENROVAN.WinLABS.Entities.TrnEvent>> EventDetailsChanged { get; set; }
        public EventHandler VirtualTypeSelected { get; set; }
        public EventHandler BowledTypeSelected { get; set; }
        /// <summary>
        /// Set to true by the players-per-team and linage-fee TextChanged handlers when the event
        /// already has teams; nothing in this class sets it back to false.
        /// </summary>
        public bool IsRebuildRegisterRequired { get; set; }
        public bool IsEnabled { get; set; }
        public short? ChoiceNumber { get; set; }

        #region Event Details

        /// <summary>
        /// Virtual and Bowled share a group box, so checking one through this setter clears the
        /// other; setting false only unchecks this button.
        /// </summary>
        public bool IsVirtual
        {
            get
            {
                return radioButtonVirtual.Checked;
            }
            set
            {
                radioButtonVirtual.Checked = value;
            }
        }

        public bool IsBowled
        {
            get
            {
                return radioButtonBowled.Checked;
            }
            set
            {
                radioButtonBowled.Checked = value;
            }
        }

        /// <summary>
        /// Maps to the Yes button. The No button is exposed separately as IsMultipleEntryNo because
        /// setting one false does not check the other.
        /// </summary>
        public bool IsMultipleEntry
        {
            get
            {
                return radioButtonYes.Checked;
            }
            set
            {
                radioButtonYes.Checked = value;
            }
        }

        public bool IsMultipleEntryNo
        {
            get
            {
                return radioButtonNo.Checked;
            }
            set
            {
                radioButtonNo.Checked = value;
            }
        }

        #endregion

        #endregion

        public EventDetailControl()
        {
            this.InitializeComponent();
            // The presenter is given this view so it can read and write the properties above.
            this._presenter = ServiceLocator.GetPresenter<EventDetailPresenter>(this);
            Load += EventDetailControl_Load;
        }

        private void EventDetailControl_Load(object sender, EventArgs e)
        {
            this.BindingView = this.CreateBindingControl<EventDetailViewModel>(this.bindingSource1);
            // Validation covers only the control's direct children, which are the three group
            // boxes.
            this.ValidatingView = this.CreateValidationControl<EventDetailViewModel>(
                this.BindingView
                , this.Controls.Cast<Control>());
        }

        #region Public

        public void LoadDetail()
        {
            this._presenter.Load();
        }

        public bool Save()
        {
            return this._presenter.Save();
        }

        public void SetEventNameFocus()
        {
            this.textBoxEventName.Focus();
        }

        public bool ValidatePresenter()
        {
            var result = this._presenter.Validate();
            return result;
        }

        #endregion

        #region Button Event Handlers

        private void buttonEventsToInclude_Click(object sender, EventArgs e)
        {
            // A new dialog instance is created on each click and handed to the presenter, which
            // decides how to use it.
            FENROVAN.WinLABS.WinForms.Forms.Tournaments.EventsToInclude eventsToInclude = new Forms.Tournaments.EventsToInclude();
            this._presenter.EventsToInclude(eventsToInclude);
        }

        #endregion

        #region Radio Event Handlers

        private void radioButtonVirtual_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;

            // Enabling and the squad tab change run even while loading, so a loaded virtual event
            // shows its bowled-only inputs disabled and has no squad tab.
            if (radioButton.Checked)
            {
                this.textBoxBowlerDifferentNumber.Enabled = false;
                this.textBoxLinageFeePerPerson.Enabled = false;
                this.textBoxPlayersPerTeam.Enabled = false;
                this.textBoxGamesPerSeries.Enabled = false;
                this.textBoxTeamsPerPairLanes.Enabled = false;
                this._presenter.RemoveSquadTab();
            }

            if (this.BindingView.IsLoading)
            {
                return;
            }

            // Presenter defaults are applied only for a user-made change, so loading a saved event
            // does not overwrite its stored values.
            if (radioButton.Checked)
            {
                this._presenter.UpdateAndDefaultVirtualProperties();
            }
        }

        private void radioButtonBowled_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;

            if (radioButton.Checked)
            {
                this.textBoxBowlerDifferentNumber.Enabled = true;
                this.textBoxLinageFeePerPerson.Enabled = true;
                this.textBoxPlayersPerTeam.Enabled = true;
                this.textBoxGamesPerSeries.Enabled = true;
                this.textBoxTeamsPerPairLanes.Enabled = true;
                this._presenter.AddSquadTab();
            }

            if (this.BindingView.IsLoading)
            {
                return;
            }

            if (radioButton.Checked)
            {
                this._presenter.UpdateAndDefaultBowlProperties();
            }
        }

        private void radioButtonYes_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;

            if (this.BindingView.IsLoading)
            {
                // During a load the number box is enabled only if Bowled is already checked. This
                // result depends on the order in which the loader sets the event type and the
                // multiple-entry value.
                if (radioButton.Checked && this.radioButtonBowled.Checked)
                {
                    this.textBoxBowlerDifferentNumber.Enabled = true;
                }
                return;
            }

            // The presenter is updated whether or not the event is bowled; only the enabling of
            // the number box depends on Bowled.
            if (radioButton.Checked)
            {
                if (this.radioButtonBowled.Checked)
                {
                    this.textBoxBowlerDifferentNumber.Enabled = true;
                }

                this._presenter.UpdateMultipleEntryProperties();
            }
        }

        private void radioButtonNo_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;

            if (this.BindingView.IsLoading)
            {
                if (radioButton.Checked)
                {
                    this.textBoxBowlerDifferentNumber.Enabled = false;
                }

                return;
            }

            if (radioButton.Checked)
            {
                this.textBoxBowlerDifferentNumber.Enabled = false;
                this._presenter.UpdateMultipleEntryProperties();
            }
        }

        public void UpdateDivisionSummary()
        {
            _presenter.UpdateDivisionSummary();
        }

        #endregion

        #region Textbox Event Handlers

        private void textBoxEventName_TextChanged(object sender, EventArgs e)
        {
            if (this.BindingView.IsLoading)
            {
                return;
            }

            TextBox textBox = sender as TextBox;

            // The null check covers a sender that is not a TextBox.
            if (textBox == null)
            {
                return;
            }

            this._presenter.UpdateEventName(textBox.Text);
        }

        /// <summary>
        /// Each field saves when it loses focus, not on every keystroke.
        /// </summary>
        private void textBoxEventName_Leave(object sender, EventArgs e)
        {
            this._presenter.Save();
        }

        /// <summary>
        /// The combo box saves as soon as a new item is selected, because the bound value changes
        /// on selection. The loading check stops data-binding changes during a load from causing a
        /// save.
        /// </summary>
        private void comboBoxGameFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.BindingView.IsLoading)
            {
                return;
            }

            this._presenter.Save();
        }

        private void textBoxPlayersPerTeam_Leave(object sender, EventArgs e)
        {
            this._presenter.Save();
        }

        private void textBoxGamesPerSeries_Leave(object sender, EventArgs e)
        {
            this._presenter.Save();
        }

        private void textBoxTeamsPerPairLanes_Leave(object sender, EventArgs e)
        {
            this._presenter.Save();
        }

        private void textBoxScratchAverage_Leave(object sender, EventArgs e)
        {
            this._presenter.Save();
        }

        private void textBoxLinageFeePerPerson_Leave(object sender, EventArgs e)
        {
            this._presenter.Save();
        }

        private void textBoxBowlerDifferentNumber_Leave(object sender, EventArgs e)
        {
            this._presenter.Save();
        }

        private void textBoxPlayersPerTeam_TextChanged(object sender, EventArgs e)
        {
            if (this.BindingView.IsLoading)
            {
                return;
            }

            // A change to players per team or the linage fee marks the register for rebuilding
            // only when the event already has teams. Checking happens on every keystroke outside a
            // load.
            if (this._presenter.CheckEventHasTeams())
            {
                this.IsRebuildRegisterRequired = true;
            }
        }

        private void textBoxLinageFeePerPerson_TextChanged(object sender, EventArgs e)
        {
            if (this.BindingView.IsLoading)
            {
                return;
            }

            if (this._presenter.CheckEventHasTeams())
            {
                this.IsRebuildRegisterRequired = true;
            }
        }

        #endregion
    }
}
