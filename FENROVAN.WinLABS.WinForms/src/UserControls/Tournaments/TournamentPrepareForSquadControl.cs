/*
 * Lists the teams of one event squad in an editable grid and hands every edit and command to a
 * presenter from the service locator. EnsureViews sets up the views once, on load or on Reload,
 * and after that a squad choice, a button or a changed cell calls the presenter. An edit follows a
 * fixed path. A check box commits as soon as it is dirty, and CellValueChanged then calls the
 * presenter update for that column and saves. Each of the three buttons creates a dialog form,
 * passes it to the presenter and disposes it when the call returns.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// The Prepare For Squad tab: the teams of the chosen event squad with their lanes, entering
    /// averages and the average and membership checks, saved row by row.
    /// </summary>
    public partial class TournamentPrepareForSquadControl : BaseControl, ITournamentPrepareForSquadView
    {
        private readonly TournamentPrepareForSquadPresenter _presenter;

        public TournamentPrepareForSquadControl()
        {
            InitializeComponent();
            // The locator is given this control, which implements ITournamentPrepareForSquadView.
            _presenter = ServiceLocator.GetPresenter<TournamentPrepareForSquadPresenter>(this);
        }

        /// <summary>
        /// Null until EnsureViews runs, and a non-null value marks the control as set up.
        /// </summary>
        public IBindingView<TournamentPrepareForSquadViewModel> BindingView { get; set; }

        public IValidatingView<TournamentPrepareForSquadViewModel> ValidatingView { get; set; }

        public ITournamentManagerView TournamentManagerView
        {
            get { return ParentView as ITournamentManagerView; }
        }

        /// <summary>
        /// Null when the grid has no current row or the row is not bound to a
        /// PrepareForSquadGridRow.
        /// </summary>
        public PrepareForSquadGridRow SelectedTeam
        {
            get { return dataGridViewTeams.CurrentRow == null ? null : dataGridViewTeams.CurrentRow.DataBoundItem as PrepareForSquadGridRow; }
        }

        private void TournamentPrepareForSquadControl_Load(object sender, EventArgs e)
        {
            // Nothing loads while the locator has not scanned, but Reload skips this check.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            EnsureViews();
            _presenter.Load();
        }

        /// <summary>
        /// Reload can come before Load, so it ensures the views before passing the three ids on
        /// unchanged.
        /// </summary>
        public void Reload(long? sessionId, long? eventId, long? squadId)
        {
            EnsureViews();
            _presenter.Reload(sessionId, eventId, squadId);
        }

        private void EnsureViews()
        {
            // Runs only once, so bindingSource1 never gets a second binding or validation control.
            if (BindingView != null)
            {
                return;
            }

            BindingView = CreateBindingControl<TournamentPrepareForSquadViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        private void comboBoxEventSquad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes the chosen squad into the view model at once, so the presenter reads the new
            // selection.
            comboBoxEventSquad.DataBindings[0].WriteValue();
            _presenter.SelectEventAndSquad();
        }

        private void buttonAutoAssignLanes_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog even if the presenter throws.
            using (var autoAssignLanes = new TournamentAutoAssignLanes())
            {
                _presenter.AutoAssignLanes(autoAssignLanes);
            }
        }

        private void buttonVerifyAverages_Click(object sender, EventArgs e)
        {
            using (var verifyAverages = new TournamentVerifyAverages())
            {
                _presenter.VerifyAverages(verifyAverages);
            }
        }

        private void buttonVerifyMemberships_Click(object sender, EventArgs e)
        {
            using (var verifyMemberships = new TournamentVerifyMemberships())
            {
                _presenter.VerifyMemberships(verifyMemberships);
            }
        }

        private void dataGridViewTeams_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Check boxes commit at once, so a tick is handled without leaving the cell.
            if (dataGridViewTeams.IsCurrentCellDirty && dataGridViewTeams.CurrentCell is DataGridViewCheckBoxCell)
            {
                // Committing here raises CellValueChanged at once with the new checked value.
                dataGridViewTeams.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dataGridViewTeams_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes made while a load is binding values, changes on the header row (index
            // -1), and changes made with no selected team.
            if (BindingView == null || BindingView.IsLoading || e.RowIndex < 0 || SelectedTeam == null)
            {
                return;
            }

            // Compares column objects, not names. An edited column other than these three, such as
            // the entering average, gets no specific update but is still saved.
            var column = dataGridViewTeams.Columns[e.ColumnIndex];
            if (column == averageVerifiedColumn)
            {
                _presenter.UpdateAverageVerified();
            }
            else if (column == memberVerifiedColumn)
            {
                _presenter.UpdateMemberVerified();
            }
            else if (column == startingLaneColumn)
            {
                _presenter.UpdateStartingLane();
            }

            // Runs after every change that passes the guard, so each edit is written as soon as it
            // is made.
            _presenter.Save();
        }

        private void dataGridViewTeams_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event replaces the grid's default error dialog with a warning when a
            // typed value cannot be stored in the bound property.
            SendWarningMessage("The value you entered is not appropriate for the cell.");
        }

        /// <summary>
        /// Explicit interface members that pass straight to the control's own size.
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
