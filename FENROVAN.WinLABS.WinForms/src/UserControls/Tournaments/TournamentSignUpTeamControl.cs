/*
 * Edits an entry's teams in a grid whose rows are bound to SignUpTeamParticipantRow items, and
 * saves or redirects each change as soon as a cell commits. Reload sets the entry id, loads
 * through the presenter and makes sure a row with TeamId 0 exists. Grid edits and buttons fill the
 * Selected… properties, which the presenter can read through ISignUpTeamView. The edit or button
 * then either calls the presenter's Check/Update methods or opens a squad or division dialog that
 * the presenter drives. After most changes that touch fees, OnRegisterTotalChanged is raised with
 * the entry id as sender.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// The tab of a team event in the sign-up manager: the entry's teams, their bowlers, squad,
    /// divisions and paid fees. A changed row is saved at once.
    /// </summary>
    public partial class TournamentSignUpTeamControl : BaseControl, ISignUpTeamView
    {
        private readonly SignUpTeamPresenter _presenter;

        public TournamentSignUpTeamControl()
        {
            InitializeComponent();
            // The presenter receives this control as its view, so it works through the properties
            // declared below.
            _presenter = ServiceLocator.GetPresenter<SignUpTeamPresenter>(this);
        }

        /// <summary>
        /// Raised with the entry id (boxed in sender) after a change that affects the entry's fees.
        /// </summary>
        public event EventHandler OnRegisterTotalChanged;

        public IBindingView<SignUpTeamViewModel> BindingView { get; set; }

        public IValidatingView<SignUpTeamViewModel> ValidatingView { get; set; }

        public long EntryId { get; set; }

        public long EventId { get; set; }

        public SignUpTeamParticipantRow SelectedTeamParticipant { get; set; }

        /// <summary>
        /// Filled from the edited or selected row just before a squad check or squad dialog. A null
        /// SquadNum becomes 0.
        /// </summary>
        public int SelectedSquad_ChoiceNumber { get; set; }

        /// <summary>
        /// Stays null when the row has no division. In that case ChooseDivision leaves the dialog's
        /// own choice untouched.
        /// </summary>
        public int? SelectedDivision_ChoiceNumber { get; set; }

        public bool NoAutoAssignDivision { get; set; }

        /// <summary>
        /// Set to true by the two division buttons before their dialog opens. Nothing in this
        /// control sets it back to false.
        /// </summary>
        public bool IsManualDivisionSelection { get; set; }

        private void TournamentSignUpTeamControl_Load(object sender, EventArgs e)
        {
            // Until the service locator has scanned, no views are created here. Reload still
            // creates them later through EnsureViews.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            EnsureViews();
        }

        public void Reload(long? entryId)
        {
            EnsureViews();
            // A null entry id is stored as 0.
            EntryId = entryId.GetValueOrDefault();
            _presenter.Load();
            // When no loaded row has TeamId 0, the presenter is asked to create a new team.
            if (!BindingView.GetBoundViewModel().TeamParticipantRows.Any(x => x.TeamId == 0))
            {
                _presenter.CreateNewTeam();
            }
        }

        public void UpdateRegisterTab(long entryId)
        {
            if (OnRegisterTotalChanged != null)
            {
                OnRegisterTotalChanged(entryId, null);
            }
        }

        /// <summary>
        /// Safe to call repeatedly, because only the first call builds the views. Load and Reload
        /// can both call it in either order.
        /// </summary>
        private void EnsureViews()
        {
            if (BindingView != null)
            {
                return;
            }

            BindingView = CreateBindingControl<SignUpTeamViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        private void dataGridViewTeams_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox cell normally keeps its value pending until focus leaves the cell.
            // Committing as soon as it turns dirty makes CellValueChanged fire on the click
            // itself.
            if (dataGridViewTeams.IsCurrentCellDirty && dataGridViewTeams.CurrentCell is DataGridViewCheckBoxCell)
            {
                dataGridViewTeams.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dataGridViewTeams_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made while the view model is loading, or on the header row (-1), are ignored
            // so that binding does not trigger saves.
            if (BindingView == null || BindingView.IsLoading || e.RowIndex < 0)
            {
                return;
            }

            // The edited row becomes the selection, so presenter calls below act on this row even
            // if the grid's current row differs.
            SelectedTeamParticipant = dataGridViewTeams.Rows[e.RowIndex].DataBoundItem as SignUpTeamParticipantRow;
            if (SelectedTeamParticipant == null)
            {
                return;
            }

            var column = dataGridViewTeams.Columns[e.ColumnIndex];
            // The branches are tried in order and only the first match runs. For example, a fee
            // checkbox changed while that fee is not required skips the fee branches and falls
            // through to the save branch if a bowler is set.
            if (column == squadColumn)
            {
                SelectedSquad_ChoiceNumber = SelectedTeamParticipant.SquadNum.GetValueOrDefault();
                // If the squad typed into the cell (e.g. 3) passes the check, it is applied
                // directly. Otherwise the squad dialog opens with 3 preselected.
                if (_presenter.CheckSquad())
                {
                    _presenter.UpdateTeamSquad();
                }
                else
                {
                    ChooseSquad();
                }
            }
            else if (column == handicapDivisionColumn)
            {
                SelectedDivision_ChoiceNumber = SelectedTeamParticipant.HandicapDivision;
                if (_presenter.CheckHandicapDivision())
                {
                    _presenter.UpdateTeamHandicapDivision();
                }
                else
                {
                    ChooseDivision(DivisionTypes.Handicapped.Code);
                }
            }
            else if (column == scratchDivisionColumn)
            {
                SelectedDivision_ChoiceNumber = SelectedTeamParticipant.ScratchDivision;
                if (_presenter.CheckScratchDivision())
                {
                    _presenter.UpdateTeamScratchDivision();
                }
                else
                {
                    ChooseDivision(DivisionTypes.Scratch.Code);
                }
            }
            else if (column == bowlerColumn && SelectedTeamParticipant.RosterParticipantId == 0 && SelectedTeamParticipant.TeamParticipantId != 0)
            {
                _presenter.DeleteTeamParticipant();
            }
            else if (column == paidHandicappedFeeColumn && _presenter.IsHandicapFeeRequired() && !SelectedTeamParticipant.PaidHandicappedFee)
            {
                SendWarningMessage("The fee for the handicapped division is required.");
                // The required fee cannot be unchecked: the user is warned and the flag is set
                // back to true on the row.
                SelectedTeamParticipant.PaidHandicappedFee = true;
            }
            else if (column == paidScratchFeeColumn && _presenter.IsScratchFeeRequired() && !SelectedTeamParticipant.PaidScratchFee)
            {
                SendWarningMessage("The fee for the scratch division is required.");
                SelectedTeamParticipant.PaidScratchFee = true;
            }
            else if (SelectedTeamParticipant.RosterParticipantId != 0)
            {
                // A bowler already on the same team is rejected with a warning. This path returns
                // before saving and without raising the total-changed event.
                if (_presenter.IsBowlerAlreadyInTeam(SelectedTeamParticipant))
                {
                    SendWarningMessage("The participant " + _presenter.GetBowlerName(SelectedTeamParticipant) + " is on the same team twice.");
                    return;
                }

                _presenter.Save();
                // Totals are refreshed after the save so the bound label reflects the stored row.
                _presenter.RefreshTotals();
            }

            UpdateRegisterTab(EntryId);
        }

        private void dataGridViewTeams_SelectionChanged(object sender, EventArgs e)
        {
            SelectedTeamParticipant = dataGridViewTeams.CurrentRow == null ? null : dataGridViewTeams.CurrentRow.DataBoundItem as SignUpTeamParticipantRow;
        }

        /// <summary>
        /// Handling DataError shows this warning in place of the grid's default error dialog for
        /// values that cannot be converted.
        /// </summary>
        private void dataGridViewTeams_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SendWarningMessage("The value you entered is not appropriate for the cell.");
        }

        private void ChooseSquad()
        {
            using (var squadForm = new SelectSquad())
            {
                // The stored choice is narrowed to short for the dialog. The dialog is disposed
                // once the presenter's call returns, and the tab is updated afterwards either way.
                squadForm.ChoiceNumber = (short)SelectedSquad_ChoiceNumber;
                _presenter.SelectSquadForm(squadForm);
            }

            UpdateRegisterTab(EntryId);
        }

        private void ChooseDivision(string divisionType)
        {
            using (var divisionForm = new SelectDivision())
            {
                // The division type code tells the dialog whether it lists handicapped or scratch
                // divisions.
                divisionForm.DivisionType = divisionType;
                if (SelectedDivision_ChoiceNumber.HasValue)
                {
                    divisionForm.ChoiceNumber = (short)SelectedDivision_ChoiceNumber.Value;
                }

                _presenter.SelectDivisionForm(divisionForm);
            }

            UpdateRegisterTab(EntryId);
        }

        private void buttonNewTeam_Click(object sender, EventArgs e)
        {
            _presenter.CreateNewTeam();
        }

        private void buttonDeleteTeam_Click(object sender, EventArgs e)
        {
            // Deleting requires a selected row and a yes answer. Otherwise nothing is deleted and
            // no event is raised.
            if (SelectedTeamParticipant == null || !AskYesNoQuestion("Are you sure you want to delete this team?", false))
            {
                return;
            }

            _presenter.DeleteTeam();
            UpdateRegisterTab(EntryId);
        }

        private void buttonAutofill_Click(object sender, EventArgs e)
        {
            _presenter.Autofill();
            UpdateRegisterTab(EntryId);
        }

        private void buttonSquad_Click(object sender, EventArgs e)
        {
            // Without a selected row the squad, handicap-division and scratch-division buttons do
            // nothing.
            if (SelectedTeamParticipant == null)
            {
                return;
            }

            SelectedSquad_ChoiceNumber = SelectedTeamParticipant.SquadNum.GetValueOrDefault();
            ChooseSquad();
        }

        private void buttonHandicapDivision_Click(object sender, EventArgs e)
        {
            if (SelectedTeamParticipant == null)
            {
                return;
            }

            IsManualDivisionSelection = true;
            SelectedDivision_ChoiceNumber = SelectedTeamParticipant.HandicapDivision;
            ChooseDivision(DivisionTypes.Handicapped.Code);
        }

        private void buttonScratchDivision_Click(object sender, EventArgs e)
        {
            if (SelectedTeamParticipant == null)
            {
                return;
            }

            IsManualDivisionSelection = true;
            SelectedDivision_ChoiceNumber = SelectedTeamParticipant.ScratchDivision;
            ChooseDivision(DivisionTypes.Scratch.Code);
        }

        private void textBoxTeamName_Leave(object sender, EventArgs e)
        {
            // Leaving the name box during loading does not push team names, which mirrors the
            // grid's loading guard.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            _presenter.UpdateTeamNames();
        }

        /// <summary>
        /// Explicit IBaseView members forward to the control's own Height and Width.
        /// </summary>
        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }
    }
}
