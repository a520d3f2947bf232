/*
 * Shows one row per bowler of the chosen event squad in a grid whose columns are generated from
 * the bound record type, and forwards edits and commands to a presenter. After EnsureViews has run
 * on load or Reload, a squad choice asks the presenter to load that event and squad, and
 * BindRecords resets the grid's data source. Each finished cell edit is routed by the column's
 * property name. Verification flags and the lane go to their own presenter updates, and an
 * entering average can replace rows in the bound list. Any other column is treated as a game score
 * and saved with its team's totals. Substitute and Disqualify need a selected row and pass it, or
 * its team, to a dialog handed to the presenter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// The Record Results tab: the game scores of each bowler of the chosen event squad. A changed
    /// score is saved at once and the totals are worked out again; Substitute and Disqualify act
    /// on the selected row.
    /// </summary>
    public partial class TournamentRecordResultsControl : BaseControl, ITournamentRecordResultsView
    {
        private readonly TournamentRecordResultsPresenter _presenter;

        public TournamentRecordResultsControl()
        {
            InitializeComponent();
            // The locator is given this control, which implements ITournamentRecordResultsView.
            _presenter = ServiceLocator.GetPresenter<TournamentRecordResultsPresenter>(this);
        }

        /// <summary>
        /// Null until EnsureViews runs, and a non-null value marks the control as set up.
        /// </summary>
        public IBindingView<TournamentRecordResultsViewModel> BindingView { get; set; }

        public IValidatingView<TournamentRecordResultsViewModel> ValidatingView { get; set; }

        public ITournamentManagerView TournamentManagerView
        {
            get { return ParentView as ITournamentManagerView; }
        }

        /// <summary>
        /// Null when the grid has no current row or the row is not bound to a BaseRecord.
        /// </summary>
        public BaseRecord SelectedRow
        {
            get { return recordResultsGrid1.CurrentRow == null ? null : recordResultsGrid1.CurrentRow.DataBoundItem as BaseRecord; }
        }

        private void TournamentRecordResultsControl_Load(object sender, EventArgs e)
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
        /// Reload can come before Load, so it ensures the views before passing the ids on
        /// unchanged.
        /// </summary>
        public void Reload(long? sessionId, long? eventId, long? squadId)
        {
            EnsureViews();
            _presenter.Reload(sessionId, eventId, squadId);
        }

        /// <summary>
        /// The records are a list of one of the record types (three to six games); the grid makes
        /// its columns from the type it is given.
        /// </summary>
        public void BindRecords(object records)
        {
            // Clearing first makes the grid bind afresh, and with AutoGenerateColumns on, its
            // columns follow the record type of the new list.
            recordResultsGrid1.DataSource = null;
            recordResultsGrid1.DataSource = records;
        }

        private void EnsureViews()
        {
            // Runs only once, so bindingSource1 never gets a second binding or validation control.
            if (BindingView != null)
            {
                return;
            }

            BindingView = CreateBindingControl<TournamentRecordResultsViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        private void comboBoxEventSquad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes the chosen squad into the view model before the presenter loads it.
            comboBoxEventSquad.DataBindings[0].WriteValue();
            _presenter.LoadEventAndSquad();
        }

        private void recordResultsGrid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The code needs both the edited row as a BaseRecord and a data source that is an
            // IList, because the replacement below writes into that list.
            var row = SelectedRow;
            var records = recordResultsGrid1.DataSource as IList;
            if (row == null || records == null)
            {
                return;
            }

            // Columns are generated, so the route is chosen by their bound property name rather
            // than by column fields.
            var column = recordResultsGrid1.Columns[e.ColumnIndex].DataPropertyName;
            if (column == "AverageVerified")
            {
                _presenter.UpdateAverageVerified(row);
            }
            else if (column == "MemberVerified")
            {
                _presenter.UpdateMemberVerified(row);
            }
            else if (column == "StartingLane" || column == "DisplayStartingLane")
            {
                // Both lane property names lead to the same update.
                _presenter.UpdateStartingLane(row);
            }
            else if (column == "EnteringAverage")
            {
                // The bowler's row on another team gets the new average too while it has no scores.
                var sameBowler = records.OfType<BaseRecord>().FirstOrDefault(x => x.RosterParticipantId == row.RosterParticipantId && x.TeamId != row.TeamId);
                // sameBowler is null when the bowler has no row on another team. For example, an
                // edit on team A's row finds the same roster participant's row on team B. Each
                // record returned replaces the list entry with the same team and team participant,
                // and a returned record with no match is dropped.
                foreach (var record in _presenter.ChangeEnteringAvg(row, sameBowler))
                {
                    var old = records.OfType<BaseRecord>().FirstOrDefault(x => x.TeamId == record.TeamId && x.TeamParticipantId == record.TeamParticipantId);
                    if (old != null)
                    {
                        // The entry is replaced in place by index, so the list keeps its order and
                        // the grid its row positions.
                        records[records.IndexOf(old)] = record;
                    }
                }
            }
            else
            {
                // Any column not named above lands here. For example, a score changed on a row of
                // team 7 passes every record with TeamId 7, so the totals are worked out over the
                // whole team.
                _presenter.SaveGameScoreAndCalculateTotals(row, records.OfType<BaseRecord>().Where(x => x.TeamId == row.TeamId).ToList());
            }

            // Repaints the grid so values the presenter changed in the records become visible.
            recordResultsGrid1.Refresh();
        }

        private void recordResultsGrid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event replaces the grid's default error dialog with a warning.
            SendWarningMessage("The value you entered is not appropriate for the cell.");
        }

        private void buttonSubstitute_Click(object sender, EventArgs e)
        {
            var row = SelectedRow;
            // Without a selected row there is no absent bowler, so the control warns and opens no
            // wizard.
            if (row == null)
            {
                SendWarningMessage("Select the bowler who is absent.");
                return;
            }

            using (var wizard = new SubstituteBowlerWizard())
            {
                // The wizard is disposed when the presenter returns, even if it throws.
                _presenter.SubstituteBowler(wizard, row);
            }
        }

        private void buttonDisqualify_Click(object sender, EventArgs e)
        {
            var row = SelectedRow;
            // Disqualifying needs a team, taken from the selected row.
            if (row == null)
            {
                SendWarningMessage("Select a team first.");
                return;
            }

            using (var disqualify = new TournamentDisqualifyTeam())
            {
                // The form only gets the selected team; the presenter does the rest.
                disqualify.SelectedTeamId = row.TeamId;
                _presenter.DisqualifyTeam(disqualify);
            }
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
