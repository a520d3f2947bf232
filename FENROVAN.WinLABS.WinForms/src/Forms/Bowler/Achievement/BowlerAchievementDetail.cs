/*
 * A Windows Forms view edits one bowler achievement through a presenter that the service locator
 * hands this form to. User actions are passed to the presenter, which changes the bound view
 * model. The form then binds that model again and copies its league or tournament, hand and
 * send-to choices onto radio buttons by hand. A flag stops those programmatic changes from being
 * written back as user choices. Combo selections are pushed into the view model before the
 * presenter is told about them. Loading starts the presenter, and the presenter may veto closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    /// <summary>
    /// One achievement or award of a bowler: what was bowled, where and when, the local and
    /// national awards and where they are sent. The application, other information, order and
    /// address dialogs are opened from here.
    /// </summary>
    public partial class BowlerAchievementDetail : BaseForm, IBowlerAchievementDetailView
    {
        /// <summary>
        /// Typed reference for calling presenter members directly; the same object is also stored
        /// in the base Presenter property.
        /// </summary>
        private readonly BowlerAchievementDetailPresenter _presenter;

        /// <summary>
        /// Set while the radio buttons are put in line with the view model, so that does not count
        /// as the user's choice.
        /// </summary>
        private bool _settingRadioButtons;

        public BowlerAchievementDetail()
        {
            // Runs first because bindingSource1 and buttonSave, used just below, are created by
            // the designer code.
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<BowlerAchievementDetailPresenter>(this);
            Presenter = _presenter;
            // The binding view must exist before the validation control, which is built with it.
            BindingView = CreateBindingControl<BowlerAchievementDetailViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        #region IBowlerAchievementDetailView Members

        public IValidatingView<BowlerAchievementDetailViewModel> ValidatingView { get; set; }

        public IBindingView<BowlerAchievementDetailViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        public long? BowlerAchievementId { get; set; }

        public long PersonId { get; set; }

        public long? SessionId { get; set; }

        public string LocalLeagueFulfillmentLabel
        {
            get { return labelLocalLeagueFulfillment.Text; }
            set { labelLocalLeagueFulfillment.Text = value; }
        }

        public bool IsProblemWithAchievement
        {
            // The label colour is the only storage for this flag: true sets Red, false restores
            // ControlText, and reading compares against Red.
            get { return labelAchievement.ForeColor == Color.Red; }
            set { labelAchievement.ForeColor = value ? Color.Red : SystemColors.ControlText; }
        }

        public bool IsProblemWithNationalAward
        {
            get { return labelNationalAward.ForeColor == Color.Red; }
            set { labelNationalAward.ForeColor = value ? Color.Red : SystemColors.ControlText; }
        }

        public bool IsProblemWithLocalAward
        {
            get { return labelLocalAward.ForeColor == Color.Red; }
            set { labelLocalAward.ForeColor = value ? Color.Red : SystemColors.ControlText; }
        }

        public bool IsCopy { get; set; }

        /// <summary>
        /// Radio changes run inside SetRadioButtons so their CheckedChanged events are ignored.
        /// Each button is checked only when the model's value matches it, so a value matching none
        /// leaves the group unchecked. The problem flags and label are set outside the wrapper
        /// because they raise no radio events.
        /// </summary>
        public void SetSendTo(BowlerAchievementDetailViewModel viewModel)
        {
            SetRadioButtons(() =>
            {
                radioButtonLocalSendToAssociation.Checked = viewModel.LocalSendTo == LocalSendto.LocalAssociation;
                radioButtonLocalSendToBowler.Checked = viewModel.LocalSendTo == LocalSendto.LocalBowler;
                radioButtonLocalSendToSecretary.Checked = viewModel.LocalSendTo == LocalSendto.LeagueSecretary;
                radioButtonNationalSendToAssociation.Checked = viewModel.NationalSendTo == NationalSendTo.LocalAssociation;
                radioButtonNationalSendToBowler.Checked = viewModel.NationalSendTo == NationalSendTo.NationalBowler;
                radioButtonNationalSendToOfficial.Checked = viewModel.NationalSendTo == NationalSendTo.CompetitionOfficial;
                radioButtonNationalSendToOther.Checked = viewModel.NationalSendTo == NationalSendTo.Other;
                // Whole groups and single buttons are enabled from separate view-model flags, so a
                // group can be enabled while its secretary or official button stays disabled.
                groupBoxLocalSendTo.Enabled = viewModel.IsLocalSendToEnabled;
                groupBoxNationalSendTo.Enabled = viewModel.IsNationalSendtoEnabled;
                radioButtonLocalSendToSecretary.Enabled = viewModel.IsLocalLeagueEnabled;
                radioButtonNationalSendToOfficial.Enabled = viewModel.IsNationalSendToLeagueEnabled;
            });
            IsProblemWithAchievement = viewModel.IsProblemWithAchievement;
            IsProblemWithLocalAward = viewModel.IsProblemWithLocalAward;
            IsProblemWithNationalAward = viewModel.IsProblemWithNationalAward;
            LocalLeagueFulfillmentLabel = viewModel.LocalLeagueFulfillmentLabel;
        }

        public void SetBowledIn(BowlerAchievementDetailViewModel viewModel)
        {
            SetRadioButtons(() =>
            {
                // When CanEdit is false, both buttons are disabled but still show the stored
                // choice.
                radioButtonLeague.Checked = viewModel.BowledIn == OBSessionTypes.League;
                radioButtonTournament.Checked = viewModel.BowledIn == OBSessionTypes.Tournament;
                radioButtonLeague.Enabled = viewModel.CanEdit;
                radioButtonTournament.Enabled = viewModel.CanEdit;
            });
        }

        public void SetHand(BowlerAchievementDetailViewModel viewModel)
        {
            SetRadioButtons(() =>
            {
                // Hand buttons follow IsHandSelectionEnabled, not CanEdit.
                radioButtonRightHand.Checked = viewModel.HandUsed == HandChoices.Right;
                radioButtonLeftHand.Checked = viewModel.HandUsed == HandChoices.Left;
                radioButtonRightHand.Enabled = viewModel.IsHandSelectionEnabled;
                radioButtonLeftHand.Enabled = viewModel.IsHandSelectionEnabled;
            });
        }

        #endregion

        #region Event Handlers

        private void BowlerAchievementDetail_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        /// <summary>
        /// An incomplete application keeps the window open when the user chooses to fix it now.
        /// </summary>
        private void BowlerAchievementDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter is asked only when the form is bound. A true result cancels the close
            // and keeps the window open.
            if (BindingView.IsBinded && _presenter.Closing())
            {
                e.Cancel = true;
            }
        }

        private void comboBoxAchievement_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writing the binding first means the presenter sees the newly picked achievement
            // rather than the previous one.
            CommitCombo(comboBoxAchievement);
            _presenter.AchievementSelected();
        }

        private void buttonShowAchievement_Click(object sender, EventArgs e)
        {
            _presenter.ShowAchivement();
        }

        private void datePickerDateBowled_ValueChanged(object sender, EventArgs e)
        {
            // Value changes raised while binding is loading would otherwise be written back and
            // trigger the presenter for data that is only being shown.
            if (BindingView.IsLoading)
            {
                return;
            }
            // The date is copied into the view model here, so the presenter reads the new value.
            BindingView.GetBoundViewModel().DateBowled = datePickerDateBowled.Value;
            _presenter.DateBowledChanged();
        }

        private void datePickerDateBowled_Leave(object sender, EventArgs e)
        {
            // Warnings appear when focus leaves the picker, not on every value change while the
            // user is still editing the date.
            _presenter.ShowDateBowledWarnings();
        }

        private void radioButtonBowledIn_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = (RadioButton)sender;
            // One click raises CheckedChanged twice, once on the button being unchecked and once
            // on the button being checked. Only the newly checked button is handled, and
            // programmatic changes are skipped.
            if (_settingRadioButtons || !radioButton.Checked)
            {
                return;
            }
            // For example, clicking radioButtonTournament passes OBSessionTypes.Tournament; any
            // sender other than radioButtonLeague counts as a tournament.
            _presenter.ResetLeagueOrTournament(radioButton == radioButtonLeague ? OBSessionTypes.League : OBSessionTypes.Tournament);
            var viewModel = BindingView.GetBoundViewModel();
            // Binding again shows what the reset changed. SetSendTo then refreshes the send-to
            // buttons, their enabled state and the problem labels. The bowled-in buttons already
            // show the user's choice, so they are not reset.
            BindingView.Bind(viewModel);
            SetSendTo(viewModel);
        }

        private void buttonSearchLeague_Click(object sender, EventArgs e)
        {
            _presenter.SearchForLeague();
            // The search may fill league fields in the view model, so the controls are bound
            // again.
            Rebind();
        }

        private void buttonSearchCenter_Click(object sender, EventArgs e)
        {
            _presenter.SearchForCenter();
            Rebind();
        }

        private void comboBoxGameFormat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CommitCombo(comboBoxGameFormat);
            _presenter.GameFormatSelected();
        }

        private void radioButtonHand_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = (RadioButton)sender;
            if (_settingRadioButtons || !radioButton.Checked)
            {
                return;
            }
            // Any sender other than the right-hand button is recorded as left.
            BindingView.GetBoundViewModel().HandUsed = radioButton == radioButtonRightHand ? HandChoices.Right : HandChoices.Left;
        }

        private void comboBoxLocalAward_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CommitCombo(comboBoxLocalAward);
            _presenter.LocalAwardSelected();
        }

        private void comboBoxNationalAward_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CommitCombo(comboBoxNationalAward);
            _presenter.NationalAwardSelected();
        }

        private void radioButtonLocalSendTo_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = (RadioButton)sender;
            if (_settingRadioButtons || !radioButton.Checked)
            {
                return;
            }
            // The model is changed directly, with no presenter call, because no other field
            // depends on it here.
            var viewModel = BindingView.GetBoundViewModel();
            if (radioButton == radioButtonLocalSendToAssociation)
            {
                viewModel.LocalSendTo = LocalSendto.LocalAssociation;
            }
            else if (radioButton == radioButtonLocalSendToBowler)
            {
                viewModel.LocalSendTo = LocalSendto.LocalBowler;
            }
            else
            {
                // Any sender that is not the association or bowler button maps to LeagueSecretary,
                // so this handler must be wired only to the three local buttons.
                viewModel.LocalSendTo = LocalSendto.LeagueSecretary;
            }
        }

        private void radioButtonNationalSendTo_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = (RadioButton)sender;
            if (_settingRadioButtons || !radioButton.Checked)
            {
                return;
            }
            var viewModel = BindingView.GetBoundViewModel();
            if (radioButton == radioButtonNationalSendToAssociation)
            {
                viewModel.NationalSendTo = NationalSendTo.LocalAssociation;
            }
            else if (radioButton == radioButtonNationalSendToBowler)
            {
                viewModel.NationalSendTo = NationalSendTo.NationalBowler;
            }
            else if (radioButton == radioButtonNationalSendToOfficial)
            {
                viewModel.NationalSendTo = NationalSendTo.CompetitionOfficial;
            }
            else
            {
                // Likewise, any unmatched sender becomes Other, so only the four national buttons
                // may use this handler.
                viewModel.NationalSendTo = NationalSendTo.Other;
            }
        }

        private void buttonApplication_Click(object sender, EventArgs e)
        {
            _presenter.ShowApplication();
            // The application dialog may edit the view model, so it is bound again afterwards.
            Rebind();
        }

        private void buttonOtherInfo_Click(object sender, EventArgs e)
        {
            _presenter.ShowOtherInfo();
            Rebind();
        }

        private void buttonOrderInfo_Click(object sender, EventArgs e)
        {
            _presenter.ShowAwardOrderInfo();
            Rebind();
        }

        private void buttonAddress_Click(object sender, EventArgs e)
        {
            _presenter.ShowAddress();
            Rebind();
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // Unlike the other buttons, copying is not followed by a rebind here.
            _presenter.Copy();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The save message flag is true only for this Save call and is cleared afterwards, so
            // it is false again for any later presenter call.
            _presenter.ShowSaveMessage = true;
            _presenter.Save();
            _presenter.ShowSaveMessage = false;
            // Rebinding shows any values the save put into the view model, and it returns early if
            // the form is no longer bound or has been disposed.
            Rebind();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, where the presenter can still cancel it.
            Close();
        }

        #endregion

        private void SetRadioButtons(Action action)
        {
            // The finally block clears the flag even if the action throws. If it stayed set, every
            // later user click on a radio button would be ignored.
            _settingRadioButtons = true;
            try
            {
                action();
            }
            finally
            {
                _settingRadioButtons = false;
            }
        }

        /// <summary>
        /// The combo's value is written to the view model before the presenter reads it.
        /// </summary>
        private static void CommitCombo(ComboBox comboBox)
        {
            // Every binding on the combo is written, whichever property it binds, so the view
            // model holds the selection before the presenter runs.
            foreach (Binding binding in comboBox.DataBindings)
            {
                binding.WriteValue();
            }
        }

        /// <summary>
        /// Dialogs and lookups change the view model behind the controls' backs; binding it again
        /// shows those changes.
        /// </summary>
        private void Rebind()
        {
            // Returns without work when the form has been disposed or the binding view is not
            // bound, so no controls are touched in those states.
            if (IsDisposed || !BindingView.IsBinded)
            {
                return;
            }
            var viewModel = BindingView.GetBoundViewModel();
            // Bind refreshes the data-bound controls. The three radio groups are not bound, so the
            // setters below copy their state from the same model.
            BindingView.Bind(viewModel);
            SetBowledIn(viewModel);
            SetSendTo(viewModel);
            SetHand(viewModel);
        }
    }
}
