/*
 * Edits doubles team sign-ups in a grid whose rows are SignUpTeamParticipantRow items from the
 * bound SignUpDoublesViewModel, and passes each edit, click and key press to a
 * SignUpDoublesPresenter. Rows whose Number value is "1" keep the squad, division and fee cells.
 * Every other row is blanked, greyed and made read-only except for the bowler name. The handlers
 * work through column indices that GetColumnIndices fills from DesignGrid, so DesignGrid has to
 * run after the grid has columns and rows. Edits go through VerifyUserInput and SaveAddOrDelete,
 * and the IsCellValueChanged flag lets a Save reach the presenter only after a value has really
 * changed.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.Common;

using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms;
using FENROVAN.WinLABS.Common.WinForms;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLABS.WinForms.Properties;

#endregion

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    public partial class TournamentSignUpDoublesControl : BaseControl, ISignUpDoublesView
    {
        #region Fields

        /// <summary>
        /// Created in the constructor with this control passed in. View properties such as
        /// SelectedSquad_ChoiceNumber, SelectedDivision_ChoiceNumber and NoAutoAssignDivision are
        /// set just before the presenter call that follows them.
        /// </summary>
        private readonly SignUpDoublesPresenter _presenter;
        /// <summary>
        /// Row of the last cell that CellStateChanged accepted as a valid selection. When a
        /// disallowed cell is selected, the selection is moved back here. The pair 0,0 is treated
        /// as "nothing recorded yet".
        /// </summary>
        private int _selectedCellRow;
        private int _selectedCellColumn;
        /// <summary>
        /// Checked first by FenrovanGridDoublesOnKeyPress, which returns without acting while this
        /// is true. EnterKeyPressed holds it true for the length of its call.
        /// </summary>
        private bool _inKeyProcess;

        #endregion

        #region Properties

        /// <summary>
        /// Grid column indices filled by GetColumnIndices. They are all zero until DesignGrid has
        /// run, and Reload reads a zero bowler-name index as "not looked up yet".
        /// </summary>
        private int colIndexOfBowlerName { get; set; }
        private int colIndexOfLinageFee { get; set; }
        private int colIndexOfHandicapFee { get; set; }
        private int colIndexOfScratchFee { get; set; }
        private int colIndexOfScratchDivision { get; set; }
        private int colIndexOfHandicapDivision { get; set; }
        private int colIndexOfPaidHandicapFee { get; set; }
        private int colIndexOfPaidScratchFee { get; set; }
        private int colIndexOfNumber { get; set; }

        /// <summary>
        /// Makes DataError warn on every other firing. The first error shows the warning and sets
        /// this flag; the next clears it silently; the third warns again.
        /// </summary>
        private bool IsDataErrorFiring { get; set; }
        /// <summary>
        /// Created only in the Load handler, and only once ServiceLocator.HasScanned is true, so it
        /// stays null before that. DataBindingComplete and CellValueChanged check for null;
        /// CellEndEdit and CellStateChanged read IsLoading directly.
        /// </summary>
        public IBindingView<SignUpDoublesViewModel> BindingView { get; set; }
        public IValidatingView<SignUpDoublesViewModel> ValidatingView { get; set; }

        public long EventId { get; set; }
        /// <summary>
        /// Set by Reload, where a null argument becomes 0, and sent out by SaveAddOrDelete through
        /// UpdateRegisterTab.
        /// </summary>
        public long EntryId { get; set; }
        public int SelectedSquad_ChoiceNumber { get; set; }
        /// <summary>
        /// Set to the typed division number just before the presenter's CheckHandicapDivision or
        /// CheckScratchDivision call.
        /// </summary>
        public int? SelectedDivision_ChoiceNumber { get; set; }
        /// <summary>
        /// Set true only around the Save that follows clearing a division in VerifyUserInput, and
        /// reset to false right after it.
        /// </summary>
        public bool NoAutoAssignDivision { get; set; }
        public bool IsManualDivisionSelection { get; set; }
        public long SessionId { get; set; }
        public int colIndexOfDisplaySquad { get; set; }
        public int colIndexOfHandicapDivisionSearch { get; set; }
        public int colIndexOfSquadSearch { get; set; }
        public int colIndexOfLaneSearch { get; set; }
        public int colIndexOfScratchDivisionSearch { get; set; }
        public int colIndexOfTeamId { get; set; }
        #endregion
        #region event

        /// <summary>
        /// Raised by UpdateRegisterTab with the entry id boxed as the sender and null event args.
        /// </summary>
        public event EventHandler OnRegisterTotalChanged;
        #endregion

        /// <summary>
        /// Gate for Save: a save reaches the presenter only while this is true, and Save clears it
        /// first. CellValueChanged sets it for the current cell, ReviewFeeCheckMarkChanged sets it
        /// when a fee flag really changes, and the division lookups do nothing while it is false.
        /// </summary>
        public bool IsCellValueChanged { get; set; }
        /// <summary>
        /// Cleared at the start of every CurrentCellDirtyStateChanged. When
        /// CheckIfBowlerIsAlreadyInTeam finds it true, it clears it and skips that one check.
        /// </summary>
        public bool IsCheckingForBowlerOnTeam { get; set; }

        /// <summary>
        /// Item bound to the grid's current row, or null when there is no current row or the item
        /// is not a SignUpTeamParticipantRow.
        /// </summary>
        public SignUpTeamParticipantRow SelectedTeamParticipant
        {
            get
            {
                var row = fenrovanGridDoubles.CurrentRow;
                if (row == null) { return null; }
                if (row.Index > fenrovanGridDoubles.Rows.Count) { return null; }

                // Any exception raised while reading the bound item is turned into a null result.
                try
                {
                    return row.DataBoundItem as SignUpTeamParticipantRow;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The Designer marks the grid read-only, so it is switched back to editable here. Per-cell
        /// read-only state is then set in CellPainting for rows other than "1". The key, Enter and
        /// dirty-state handlers are attached here rather than in the Designer.
        /// </summary>
        public TournamentSignUpDoublesControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<SignUpDoublesPresenter>(this);

            this.fenrovanGridDoubles.ReadOnly = false;
            fenrovanGridDoubles.KeyPress += FenrovanGridDoublesOnKeyPress;

            fenrovanGridDoubles.EnterKeyPressed += EnterKeyPressed;
            fenrovanGridDoubles.CurrentCellDirtyStateChanged += fenrovanGridDoubles_CurrentCellDirtyStateChanged;
        }

        /// <summary>
        /// Reloads data through the presenter, then makes sure a blank team exists and puts the
        /// selection on the first row's bowler name cell.
        /// </summary>
        public void Reload(long? entryId = null)
        {
            EntryId = entryId ?? 0;
            fenrovanGridDoubles.ClearSelection();

            // Taken before the load, so DesignGrid runs here only when the grid had no rows
            // beforehand. After later loads, DataBindingComplete calls DesignGrid instead.
            bool gridIsEmpty = (fenrovanGridDoubles.Rows.Count == 0);
            _presenter.Load();

            if (gridIsEmpty) {
                DesignGrid();
            }


            CreateNewTeamIfNeeded();
            // A zero bowler-name index means the column indices have not been looked up, so the
            // first-row selection is skipped.
            if ((fenrovanGridDoubles.Rows.Count > 0) && (colIndexOfBowlerName != 0) && (fenrovanGridDoubles[colIndexOfBowlerName, 0] != null))
            {
                fenrovanGridDoubles[colIndexOfBowlerName, 0].Selected  = true;
                fenrovanGridDoubles.EditMode = DataGridViewEditMode.EditOnEnter;
                
            }
        }

        /// <summary>
        /// The null check avoids raising the event when nothing is subscribed. Subscribers receive
        /// the entry id as a boxed long in the sender argument.
        /// </summary>
        public void UpdateRegisterTab(long entryId)
        {
            if (OnRegisterTotalChanged != null)
            {
                OnRegisterTotalChanged(entryId, null);
            }
        }

        /// <summary>
        /// The column indices are looked up first because everything that follows uses them. Each
        /// row then gets its fee text, and rows other than "1" get plain text cells. Last, the
        /// division columns are shown or hidden to match the model.
        /// </summary>
        public void DesignGrid()
        {
            GetColumnIndices();
            fenrovanGridDoubles.Columns[colIndexOfNumber].ReadOnly = true;

            foreach (DataGridViewRow row in fenrovanGridDoubles.Rows)
            {
                FormatHandicapAndScratchFee(row);
                FormatBlankCell(row);
            }
            HideDivision();
        }

        /// <summary>
        /// A row with TeamId 0 counts as an unsaved blank team. While one exists, the presenter is
        /// not asked to create another, so repeated New clicks do not stack blank teams.
        /// </summary>
        public void CreateNewTeamIfNeeded()
        {
           var viewModel = BindingView.GetBoundViewModel();
           if (viewModel.TeamParticipantRows.Any(x => x.TeamId == 0))
              return;
           _presenter.CreateNewTeam();
        }

        /// <summary>
        /// Handler for the grid's EnterKeyPressed hook, attached in the constructor. It sends a
        /// Return key press to FenrovanGridDoublesOnKeyPress while _inKeyProcess is held true.
        /// </summary>
        private void EnterKeyPressed(object sender, EventArgs eventArgs)
        {
            _inKeyProcess = true;
            FenrovanGridDoublesOnKeyPress(fenrovanGridDoubles, new KeyPressEventArgs(Convert.ToChar(Keys.Return)));
            _inKeyProcess = false;
        }

        private void FenrovanGridDoublesOnKeyPress(object sender, KeyPressEventArgs args)
        {
            //Fix that stops double processing of keyPress events
            if (_inKeyProcess) { return; }

            // Return or Space counts as activating the current cell. PerformSearch then opens a
            // picker only when that cell is one of the search image columns.
            var inKeyProcess = args.KeyChar == Convert.ToChar(Keys.Return) ||
                args.KeyChar == Convert.ToChar(Keys.Space);

            if(inKeyProcess)
            {
                PerformSearch(fenrovanGridDoubles.CurrentCell.ColumnIndex, fenrovanGridDoubles.CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// When ServiceLocator.HasScanned is false the method returns early and leaves BindingView
        /// and ValidatingView null. ValidatingView is built from BindingView together with this
        /// control's direct child controls.
        /// </summary>
        private void TournamentSignUpDoublesControl_Load(object sender, EventArgs e)
        {
            if (!ServiceLocator.HasScanned)
                return;
            BindingView = CreateBindingControl<SignUpDoublesViewModel>(ViewModelBindingSource);
            ValidatingView = CreateValidationControl(BindingView, Controls.Cast<Control>());
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only cells in data rows are handled. For the two paid-fee checkbox columns on a "1" row,
        /// the fee text is refreshed with invalidate set to false, so the cell being formatted is
        /// not invalidated from inside its own formatting.
        /// </summary>
        private void fenrovanGridDoubles_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if ((e.ColumnIndex == colIndexOfPaidHandicapFee) || (e.ColumnIndex == colIndexOfPaidScratchFee))
            {
                DataGridViewRow row = fenrovanGridDoubles.Rows[e.RowIndex];
                if ((row.Cells[colIndexOfNumber].Value != null) && (row.Cells[colIndexOfNumber].Value.ToString() == "1"))
                {
                    this.FormatHandicapAndScratchFee(row, false);
                }
            }

            // On rows other than "1", every string-formatted cell except the bowler name and
            // Number is shown empty. For example, a row numbered 2 with a linage fee of 12.5 shows
            // a blank cell instead of the currency text.
            if ((e.ColumnIndex == colIndexOfBowlerName) || (e.ColumnIndex == colIndexOfNumber)) { return; }
            if ((fenrovanGridDoubles[colIndexOfNumber, e.RowIndex] != null) && (fenrovanGridDoubles[colIndexOfNumber, e.RowIndex].Value != null)
                && (fenrovanGridDoubles[colIndexOfNumber, e.RowIndex].Value.ToString() != "1") && (e.DesiredType == typeof(string)))
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Skips headers and the first data row, since e.RowIndex must be at least 1. A "1" row
        /// gets a double top border that visually starts a new team.
        /// </summary>
        private void fenrovanGridDoubles_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex < 1) || (e.ColumnIndex < 0)) { return; }

            if (fenrovanGridDoubles[colIndexOfNumber, e.RowIndex].Value.ToString() == "1")
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
            }
            else
            {
                // On other rows, the bowler name and Number cells keep normal painting. Every
                // remaining cell is greyed and made read-only while it is painted, and that is
                // where the limit on editing those rows is applied.
                if ((e.ColumnIndex == colIndexOfBowlerName) || (e.ColumnIndex == colIndexOfNumber))
                {
                    return;
                }
                e.CellStyle.BackColor = SystemColors.ControlLight;
                fenrovanGridDoubles[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// Nothing is done before Load has created BindingView, or while the presenter is loading.
        /// After that, each rebinding re-runs DesignGrid so the index lookup, fee text, text-box
        /// cells and division visibility are applied to the rows it produced.
        /// </summary>
        private void fenrovanGridDoubles_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (BindingView == null) { return; }
            if (BindingView.IsLoading) { return; }
            DesignGrid();
        }

        /// <summary>
        /// Runs the column-specific lookups and division clearing first. Division visibility is
        /// then re-evaluated when a division cell was edited, and finally the row is saved, added
        /// or deleted.
        /// </summary>
        private void fenrovanGridDoubles_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (BindingView.IsLoading) { return; }
            VerifyUserInput();
            if ((fenrovanGridDoubles.CurrentCell.ColumnIndex == colIndexOfScratchDivision) || (fenrovanGridDoubles.CurrentCell.ColumnIndex == colIndexOfHandicapDivision))
            {
                HideDivision();
            }
            SaveAddOrDelete();
        }

        /// <summary>
        /// A double-click on cell content takes the same route as a single click.
        /// </summary>
        private void fenrovanGridDoubles_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            fenrovanGridDoubles_CellContentClick(sender, e);
        }

        /// <summary>
        /// The order matters. A fee checkbox toggle on a "1" row is handled on its own and ends
        /// processing. Next, a click on a search image opens a picker. Any other click makes sure a
        /// blank team exists and then saves, adds or deletes the current row.
        /// </summary>
        private void fenrovanGridDoubles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ReviewFeeCheckMarkChanged()) { return; }

            if (PerformSearch(e.ColumnIndex, e.RowIndex))
                return;

            CreateNewTeamIfNeeded();
            SaveAddOrDelete();
        }

        private void fenrovanGridDoubles_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Removes the focus rectangle from the painted parts of every row.
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        /// <summary>
        /// Limits selection to cells of "1" rows plus the bowler name column of any row, never the
        /// Number column. Events for other state changes, for deselection or for re-selecting the
        /// remembered cell are ignored.
        /// </summary>
        private void fenrovanGridDoubles_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            if (BindingView.IsLoading) { return; }
            if (e.Cell == null || e.StateChanged != DataGridViewElementStates.Selected) { return; }
            if (e.Cell.RowIndex == _selectedCellRow && e.Cell.ColumnIndex == _selectedCellColumn) { return; }
            if (!e.Cell.Selected) { return; }
            // The inner if is attached to the outer one. A Number cell on a "1" row therefore
            // falls through and is rejected like any other disallowed cell.
            if (fenrovanGridDoubles[colIndexOfNumber, e.Cell.RowIndex].Value.ToString() == "1" || e.Cell.ColumnIndex == colIndexOfBowlerName)
                if (e.Cell.ColumnIndex != colIndexOfNumber) { _selectedCellRow = e.Cell.RowIndex; _selectedCellColumn = e.Cell.ColumnIndex; return; }
            // A rejected cell is deselected and the remembered cell is reselected. For example,
            // clicking the Squad cell of a row numbered 2 returns the selection to the last
            // accepted cell. If none has been recorded, it goes to row 0's bowler name column. The
            // row-count check skips reselecting when the remembered row no longer exists.
            e.Cell.Selected = false;
            if (_selectedCellRow == 0 && _selectedCellColumn == 0) { _selectedCellColumn = colIndexOfBowlerName; }
            if (_selectedCellRow < fenrovanGridDoubles.Rows.Count)
                fenrovanGridDoubles.Rows[_selectedCellRow].Cells[_selectedCellColumn].Selected = true;
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            CreateNewTeamIfNeeded();
        }

        /// <summary>
        /// The presenter's DeleteTeam takes no argument, so the team is not passed from here; only
        /// a current row and a yes answer are required first.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (fenrovanGridDoubles.CurrentRow == null)
            {
                SendWarningMessage(@"No Team is selected to be deleted.");
                return;
            }

            string msg = "Are you sure that you want to Delete this team permanently? ";
            if (AskYesNoQuestion(msg, false))
            {
                _presenter.DeleteTeam();
            }
        }

        /// <summary>
        /// No exception is rethrown from here, because ThrowException keeps its default. The user
        /// only sees the warning on alternate firings.
        /// </summary>
        private void fenrovanGridDoubles_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (IsDataErrorFiring)
            {
                IsDataErrorFiring = false;
                return;
            }
            IsDataErrorFiring = true;

            SendWarningMessage(@"The value you entered is not appropriate for the cell.");
        }

        #region Sign Up Helper Methods

        /// <summary>
        /// Enter on the control takes the same steps as a content click, but without the
        /// search-image handling.
        /// </summary>
        private void TournamentSignUpDoublesControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.ReviewFeeCheckMarkChanged())
                {
                    return;
                }
                this.CreateNewTeamIfNeeded();
                this.SaveAddOrDelete();
            }
        }

        private void fenrovanGridDoubles_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading) { return; }
            // Only a change to the current cell marks the row as edited. Value changes raised for
            // any other cell leave IsCellValueChanged untouched.
            if (e.ColumnIndex != fenrovanGridDoubles.CurrentCell.ColumnIndex || e.RowIndex != fenrovanGridDoubles.CurrentCell.RowIndex) { return; }
            IsCellValueChanged = true;
        }

       
        /// <summary>
        /// Reacts only while the bowler name combo is being edited. Once the displayed text exactly
        /// matches a BowlerName in the model's BowlerNames, the edit is committed straight away so
        /// the row's RosterParticipantId is updated before the duplicate check runs, instead of
        /// waiting for the cell to be left.
        /// </summary>
        private void fenrovanGridDoubles_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

            IsCheckingForBowlerOnTeam = false;
            DataGridViewCell cell = fenrovanGridDoubles.CurrentCell;
            

            if (cell.ColumnIndex != colIndexOfBowlerName) 
            {
                return;
            }
           
            // For the combo column this is the display text (BowlerName) rather than the Id. Empty
            // text and names that match no entry end the check.
            string bowlerNameAndId = cell.EditedFormattedValue as string;
            if (string.IsNullOrEmpty(bowlerNameAndId))
            {
                return;
            }
          
            SignUpDoublesViewModel viewModel = BindingView.GetBoundViewModel();
            
            TeamPlayer selectedBowler = viewModel.BowlerNames.FirstOrDefault(
                    b => (b.BowlerName == bowlerNameAndId) );

          
            if (selectedBowler == null) { return; }


            DataGridViewRow row = cell.OwningRow;
            SignUpTeamParticipantRow participant = row.DataBoundItem as SignUpTeamParticipantRow;
           

            if (participant == null) { return; }

            
            fenrovanGridDoubles.CommitEdit(DataGridViewDataErrorContexts.Commit);
            fenrovanGridDoubles.EndEdit();

            CheckIfBowlerIsAlreadyInTeam();

        }

        #endregion


        #region Form Helper Methods

        /// <summary>
        /// On rows other than "1", the search image and fee checkbox cells are replaced with plain
        /// text cells, so no icon or checkbox is drawn there. CellFormatting then shows them blank.
        /// </summary>
        private void FormatBlankCell(DataGridViewRow row)
        {
            if (row.Cells[colIndexOfNumber] != null && row.Cells[colIndexOfNumber].Value != null &&
                row.Cells[colIndexOfNumber].Value.ToString() != "1")

            {
                ChangeCellToTextBox(row, colIndexOfHandicapDivisionSearch);
                ChangeCellToTextBox(row, colIndexOfSquadSearch);
                ChangeCellToTextBox(row, colIndexOfScratchDivision);
                ChangeCellToTextBox(row, colIndexOfPaidHandicapFee);

                ChangeCellToTextBox(row, colIndexOfPaidScratchFee);
                ChangeCellToTextBox(row, colIndexOfScratchDivisionSearch);
            }
        }

        /// <summary>
        /// Returns true when the current cell is a paid-fee checkbox on a "1" row, so callers skip
        /// the search and save steps. It returns true even when nothing changed. It returns false
        /// for every other cell so callers carry on.
        /// </summary>
        private bool ReviewFeeCheckMarkChanged()
        {
            var row = fenrovanGridDoubles.CurrentRow;
            var cell = fenrovanGridDoubles.CurrentCell;

            if (row == null || cell == null) { return false; }
            SignUpTeamParticipantRow participant = SelectedTeamParticipant;
            if (participant == null) { return false; }
            if (row.Cells[colIndexOfNumber].Value.ToString() != "1") { return false; }
            if ((cell.ColumnIndex != colIndexOfPaidScratchFee) && (cell.ColumnIndex != colIndexOfPaidHandicapFee)) { return false; }
           
            if (cell.FormattedValue == null) return false;

            // The click has not yet been committed to the cell, so the new state is the inverse of
            // cell.Value. For example, if Value is false and PaidScratchFee is already true, the
            // new state is true, saveValueChange stays false and nothing is saved.
            var wasChecked = !(bool)cell.Value;
            
            bool saveValueChange = false;
            if (cell.ColumnIndex == colIndexOfPaidScratchFee)
            {
                // When the presenter reports the fee as required, the box is forced back to
                // checked and the participant is kept as paid. The method returns without saving.
                if (_presenter.IsScratchFeeRequired())
                {
                    ((DataGridViewCheckBoxPlusTextCell) cell).EditingCellFormattedValue = true;
                    SendWarningMessage("The fee for the scratch division is required.");
                    participant.PaidScratchFee = true;
                    return true;
                }

                saveValueChange = (participant.PaidScratchFee != wasChecked);
                participant.PaidScratchFee = wasChecked;
            }

            if (cell.ColumnIndex == colIndexOfPaidHandicapFee)
            {
                if (_presenter.IsHandicapFeeRequired())
                {
                    ((DataGridViewCheckBoxPlusTextCell) cell).EditingCellFormattedValue = true;
                    SendWarningMessage("The fee for the handicapped division is required.");
                    participant.PaidHandicappedFee = true;
                    return true;
                }

                saveValueChange = (participant.PaidHandicappedFee != wasChecked);
                participant.PaidHandicappedFee = wasChecked;
            }

            // A real change refreshes the totals and sets IsCellValueChanged so that Save actually
            // reaches the presenter.
            if (saveValueChange)
            {
                _presenter.RefreshTotals();
                IsCellValueChanged = true;
                Save();
            }
            return true;
        }

        /// <summary>
        /// Acts on the column just edited. An empty squad cell clears SquadId, and an empty
        /// division cell clears that division. A non-empty value is looked up, and the unboxing
        /// cast requires the cell value to be a boxed short.
        /// </summary>
        private void VerifyUserInput()
        {
            DataGridViewCell cell = fenrovanGridDoubles.CurrentCell;
            var currentRow = fenrovanGridDoubles.CurrentRow;
            if (currentRow == null || cell == null) { return; }
            if (SelectedTeamParticipant == null) { return; }
            if (cell.ColumnIndex == colIndexOfDisplaySquad)
            {
                if (cell.Value == null)
                {
                    SelectedTeamParticipant.SquadId = 0;
                }
                else
                {
                    short squad = (short) cell.Value;
                    SquadLookUp( squad );
                }
            }

            if (cell.ColumnIndex == colIndexOfHandicapDivision)
            {
                if (cell.Value == null)
                {
                    // When a division is cleared, the presenter first refunds its account
                    // transactions, using the old division id and team id before they are reset.
                    // The row is then saved with automatic division assignment suppressed, and its
                    // fee text is redrawn.
                    _presenter.RefundAcctTransactionsForHandicapDivisions(
                        SelectedTeamParticipant.HandicapDivisionId,
                        SelectedTeamParticipant.TeamId);

                    SelectedTeamParticipant.HandicapDivisionId = 0;
                    SelectedTeamParticipant.PaidHandicappedFee = false;

                    NoAutoAssignDivision = true; //This is to prevent assigning a different division in Save 
                    Save();
                    NoAutoAssignDivision = false;

                    this.FormatHandicapAndScratchFee(currentRow);

                    return;
                }
                var handicapDivisionId = (short)cell.Value;

                this.HandicapDivisionLookUp(handicapDivisionId);
            }
            if (cell.ColumnIndex == colIndexOfScratchDivision)
            {
                if (cell.Value == null)
                {
                    _presenter.RefundAcctTransactionsForScratchDivisions(SelectedTeamParticipant.ScratchDivisionId,
                        SelectedTeamParticipant.TeamId);

                    SelectedTeamParticipant.ScratchDivisionId = 0;
                    SelectedTeamParticipant.PaidScratchFee = false;

                    NoAutoAssignDivision = true; //This is to prevent assigning a different division in Save 
                    Save();
                    NoAutoAssignDivision = false;

                    this.FormatHandicapAndScratchFee(currentRow);

                    return;
                }

                var divisionId = (short)cell.Value;

                this.ScratchDivisionLookUp(divisionId);
            }
        }

        /// <summary>
        /// There are three cases. A row whose bowler was removed but that already has a
        /// TeamParticipantId is deleted, and the method returns without updating the register tab.
        /// A row with a bowler is added to the team when the bowler column was edited, and saved
        /// otherwise. A row with neither is only followed by the register-tab update.
        /// </summary>
        private void SaveAddOrDelete()
        {
            if (SelectedTeamParticipant == null) { return; }
            if ((SelectedTeamParticipant.RosterParticipantId == 0) &&
                (SelectedTeamParticipant.TeamParticipantId != 0))
            {
                _presenter.DeleteTeamParticipant();
                return;
            }
            if (SelectedTeamParticipant.RosterParticipantId != 0)
            {
                if (fenrovanGridDoubles.CurrentCell.ColumnIndex == colIndexOfBowlerName)
                {
                    this.AddBowlerToTeam();
                }
                else
                {
                    Save();
                }
            }

            this.UpdateRegisterTab(this.EntryId);
        }

        /// <summary>
        /// When the current team already has as many saved participants (TeamParticipantId not 0)
        /// as MaxNumberOfTeam, a new blank team is started. For example, with MaxNumberOfTeam 2 and
        /// two saved rows in the same team, a new team is created. A MaxNumberOfTeam of 0 turns
        /// this off.
        /// </summary>
        private void AutomaticCreateNewTeam()
        {
            var viewModel = BindingView.GetBoundViewModel();

            if (SelectedTeamParticipant != null && 
                SelectedTeamParticipant.RosterParticipantId != 0 && 
                viewModel.MaxNumberOfTeam != 0)
            {
                
                var allTeamParticipants = viewModel.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();
                var realTeamParticipants = (allTeamParticipants.Any()) ? allTeamParticipants.Where(x=>x.TeamParticipantId != 0).ToList() :  new List<SignUpTeamParticipantRow>();

                if (realTeamParticipants.Any() && realTeamParticipants.Count == viewModel.MaxNumberOfTeam)
                {
                    CreateNewTeamIfNeeded();
                    fenrovanGridDoubles.Focus();
                }
            }
        }

        /// <summary>
        /// Writes each fee as currency text beside its checkbox. The amount comes from the
        /// participant, but only when the row's hidden fee column cell has a value; otherwise 0.0
        /// is shown. Invalidating makes the new text paint; CellFormatting passes false.
        /// </summary>
        private void FormatHandicapAndScratchFee(DataGridViewRow row, bool invalidate = true)
        {
            if (row == null) { return; }

            var participant = row.DataBoundItem as SignUpTeamParticipantRow;
            if (participant == null)
            {
                return; 
            }
            
            DataGridViewCheckBoxPlusTextCell handicappedFeeCell = row.Cells[colIndexOfPaidHandicapFee] as DataGridViewCheckBoxPlusTextCell;
            if (handicappedFeeCell != null)
            {
               handicappedFeeCell.Enabled = true;
                double handicappedFee = 0.0;
                DataGridViewCell handicappedCell = row.Cells[colIndexOfHandicapFee];
                if ((handicappedCell != null) && (handicappedCell.Value != null))
                {
                    handicappedFee = participant.HandicapFee;
                }

                handicappedFeeCell.Text = handicappedFee.ToString("C");
                if (invalidate)
                    fenrovanGridDoubles.InvalidateCell(handicappedFeeCell);
            }

            DataGridViewCheckBoxPlusTextCell scratchFeeCell = row.Cells[colIndexOfPaidScratchFee] as DataGridViewCheckBoxPlusTextCell;
            if (scratchFeeCell != null)
            {
                scratchFeeCell.Enabled = true;
                double scratchFee = 0.0;
                DataGridViewCell scratchCell = row.Cells[colIndexOfScratchFee];
                if ((scratchCell != null) && (scratchCell.Value != null))
                {
                    scratchFee = participant.ScratchFee;
                }

                scratchFeeCell.Text = scratchFee.ToString("C");
                if (invalidate)
                    fenrovanGridDoubles.InvalidateCell(scratchFeeCell);
            }
        }

        /// <summary>
        /// Opens the squad picker with the current squad number preselected, or with no
        /// preselection when it is null.
        /// </summary>
        private void SelectSquad(short? squadNum)
        {
            var form = new SelectSquad();
            form.ChoiceNumber = squadNum;
            _presenter.SelectSquadForm(form);
        }

        /// <summary>
        /// A typed squad number goes to SelectedSquad_ChoiceNumber, with null becoming 0, before
        /// the presenter checks it. A valid number updates the team's squad; any other value opens
        /// the picker with no preselection.
        /// </summary>
        private void SquadLookUp(short? squadNum)
        {
            SelectedSquad_ChoiceNumber = squadNum ?? 0;
            if (_presenter.CheckSquad())
            {
                _presenter.UpdateTeamSquad();
            }
            else
            {
                var form = new SelectSquad();
                _presenter.SelectSquadForm(form);
            }
        }

        private void SelectHandicapDivision(short? divisionNum)
        {
            var form = new SelectDivision();
            if (divisionNum.HasValue)
                form.ChoiceNumber = divisionNum.Value;
            // DivisionType is the only difference from SelectScratchDivision. It tells the shared
            // picker which division list applies.
            form.DivisionType = DivisionTypes.Handicapped.Code;
            _presenter.SelectDivisionForm(form);
        }

        private void SelectScratchDivision(short? divisionNum)
        {
            var form = new SelectDivision();
            if (divisionNum.HasValue)
                form.ChoiceNumber = divisionNum.Value;
            form.DivisionType = DivisionTypes.Scratch.Code;
            _presenter.SelectDivisionForm(form);
        }

        /// <summary>
        /// Does nothing unless the cell value really changed, so leaving an untouched division cell
        /// does not re-run the check. An unknown number opens the handicap picker instead of
        /// updating.
        /// </summary>
        private void HandicapDivisionLookUp(short divNum)
        {
            if (!IsCellValueChanged) { return; }
            SelectedDivision_ChoiceNumber = divNum;
            if (_presenter.CheckHandicapDivision())
                _presenter.UpdateTeamHandicapDivision();
            else
            {
                var form = new SelectDivision();
                form.DivisionType = DivisionTypes.Handicapped.Code;
                _presenter.SelectDivisionForm(form);
            }
        }

        private void ScratchDivisionLookUp(short divNum)
        {
            if (!IsCellValueChanged) { return; }
            SelectedDivision_ChoiceNumber = divNum;
            if (_presenter.CheckScratchDivision())
                _presenter.UpdateTeamScratchDivision();
            else
            {
                var form = new SelectDivision();
                form.DivisionType = DivisionTypes.Scratch.Code;
                _presenter.SelectDivisionForm(form);
            }
        }

        /// <summary>
        /// Changes column visibility only when the grid has more than one row. Handicap columns
        /// show when the model has a handicap division or has neither type. Scratch columns show
        /// only when it has a scratch division. So with neither type present, handicap is shown and
        /// scratch is hidden.
        /// </summary>
        private void HideDivision()
        {
            var model = BindingView.GetBoundViewModel();
            if (fenrovanGridDoubles.Rows.Count > 1)
            {
                bool bothDivisionsNull = !model.HasHandicapDivision && !model.HasScratchDivision;
                if (model.HasHandicapDivision || bothDivisionsNull)
                {
                    fenrovanGridDoubles.Columns[colIndexOfPaidHandicapFee].Visible = true;
                    fenrovanGridDoubles.Columns[colIndexOfHandicapDivision].Visible = true;
                    fenrovanGridDoubles.Columns[colIndexOfHandicapDivisionSearch].Visible = true;
                }
                else
                {
                    fenrovanGridDoubles.Columns[colIndexOfPaidHandicapFee].Visible = false;
                    fenrovanGridDoubles.Columns[colIndexOfHandicapDivision].Visible = false;
                    fenrovanGridDoubles.Columns[colIndexOfHandicapDivisionSearch].Visible = false;
                }

                if (model.HasScratchDivision)
                {
                    fenrovanGridDoubles.Columns[colIndexOfPaidScratchFee].Visible = true;
                    fenrovanGridDoubles.Columns[colIndexOfScratchDivision].Visible = true;
                    fenrovanGridDoubles.Columns[colIndexOfScratchDivisionSearch].Visible = true;
                }
                else
                {
                    fenrovanGridDoubles.Columns[colIndexOfPaidScratchFee].Visible = false;
                    fenrovanGridDoubles.Columns[colIndexOfScratchDivision].Visible = false;
                    fenrovanGridDoubles.Columns[colIndexOfScratchDivisionSearch].Visible = false;
                }
            }
        }

        /// <summary>
        /// A cell is replaced only when it is not already a text box cell, so calling this again on
        /// the same row changes nothing.
        /// </summary>
        private static void ChangeCellToTextBox(DataGridViewRow row, int index)
        {
            if (!(row.Cells[index] is DataGridViewTextBoxCell))
            {
                row.Cells[index] = new DataGridViewTextBoxCell();
            }
        }

        /// <summary>
        /// Looks columns up by their Designer Name, not their DataPropertyName. For example, the
        /// bowler name column is named "BowlerId" but is bound to RosterParticipantId. Renaming a
        /// column in the Designer needs the matching change here.
        /// </summary>
        private void GetColumnIndices()
        {
            DataGridViewColumnCollection columns = fenrovanGridDoubles.Columns;
            colIndexOfHandicapFee = columns.IndexOf(columns["HandicapFee"]);
            colIndexOfScratchFee = columns.IndexOf(columns["ScratchFee"]);
            colIndexOfBowlerName = columns.IndexOf(columns["BowlerId"]);
            colIndexOfPaidHandicapFee = columns.IndexOf(columns["PaidHandicappedFee"]);
            colIndexOfPaidScratchFee = columns.IndexOf(columns["PaidScratchFee"]);
            colIndexOfNumber = columns.IndexOf(columns["number"]);
            colIndexOfSquadSearch = columns.IndexOf(columns["SquadSearch"]);
            colIndexOfScratchDivision = columns.IndexOf(columns["scratchDivision"]);
            colIndexOfHandicapDivision = columns.IndexOf(columns["handicapDivision"]);
            colIndexOfHandicapDivisionSearch = columns.IndexOf(columns["HandicapDivisionSearch"]);
            colIndexOfScratchDivisionSearch = columns.IndexOf(columns["ScratchDivisionSearch"]);
            colIndexOfTeamId = columns.IndexOf(columns["TeamId"]);
            colIndexOfDisplaySquad = columns.IndexOf(columns["DisplaySquad"]);
        }

        /// <summary>
        /// Returns true only when a picker was opened, which needs a current participant, a data
        /// row and one of the three search image columns. The number shown in the neighbouring cell
        /// is preselected, cast from a boxed short.
        /// </summary>
        private bool PerformSearch(int columnIndex, int rowIndex)
        {
            if (SelectedTeamParticipant == null) { return false; }
            if (!(fenrovanGridDoubles.Columns[columnIndex] is DataGridViewImageColumn) || (rowIndex < 0))
            {
                return false;
            }

            // Squads
            if (columnIndex == colIndexOfSquadSearch)
            {
                short? squadNum = null;
                if (fenrovanGridDoubles[colIndexOfDisplaySquad, rowIndex].Value != null)
                    squadNum = (short)fenrovanGridDoubles[colIndexOfDisplaySquad, rowIndex].Value;
                SelectSquad(squadNum);
                return true;
            }
            // Divisions 
            if (columnIndex == colIndexOfHandicapDivisionSearch)
            {
                short? divisionNum = null;
                if (fenrovanGridDoubles[colIndexOfHandicapDivision, rowIndex].Value != null)
                    divisionNum = (short)fenrovanGridDoubles[colIndexOfHandicapDivision, rowIndex].Value;
                SelectHandicapDivision(divisionNum);
                return true;
            }
            if (columnIndex == colIndexOfScratchDivisionSearch)
            {
                short? divisionNum = null;
                if (fenrovanGridDoubles[colIndexOfScratchDivision, rowIndex].Value != null)
                    divisionNum = (short)fenrovanGridDoubles[colIndexOfScratchDivision, rowIndex].Value;
                SelectScratchDivision(divisionNum);
                return true;
            }
            return false;
        }

        /// <summary>
        /// In events where IsEventSharingSquad is set, a bowler who is already on another team is
        /// refused with a warning. A bowler who is not yet on this team is saved, and a successful
        /// save may start a new team. A duplicate is reported only when the presenter says to for
        /// the current column.
        /// </summary>
        private void AddBowlerToTeam()
        {
            var viewModel = BindingView.GetBoundViewModel();
            SignUpTeamParticipantRow row = SelectedTeamParticipant;

            if (viewModel.IsEventSharingSquad && _presenter.IsParticipantInAnotherTeam(row.RosterParticipantId))
            {
                string bowlerName = _presenter.GetBowlerName(row);
                SendWarningMessage("The participant " + bowlerName + " is already on a different team.");
                return;
            }

            bool bowlerAlreadyInTeam = _presenter.IsBowlerAlreadyInTeam(row);


            if (!bowlerAlreadyInTeam)
            {
                if (this.Save())
                {
                    AutomaticCreateNewTeam();
                }
            }
            else if (_presenter.ShouldShowDuplicateAlertFor(row, fenrovanGridDoubles.CurrentCell.ColumnIndex))
            {
                var duplicateBowlerName = _presenter.GetBowlerName(row);
                ShowParticipantInSameTeam(duplicateBowlerName);
            }
        }

        /// <summary>
        /// Returns false without calling the presenter when nothing has changed. The flag is
        /// cleared before the presenter saves, so a failed save is not retried until another change
        /// is made.
        /// </summary>
        private bool Save()
        {
            if (!IsCellValueChanged) { return false; }
            IsCellValueChanged = false;
            return _presenter.Save();
        }

        private void CheckIfBowlerIsAlreadyInTeam()
        {


            // Alternates with the flag: when it is already set, this call clears it and skips the
            // check, so the check is not repeated by the next call.
            if (IsCheckingForBowlerOnTeam)
            {
                IsCheckingForBowlerOnTeam = false;
                return;
            }

            IsCheckingForBowlerOnTeam = true;
            SignUpTeamParticipantRow row = SelectedTeamParticipant;
            bool bowlerAlreadyInTeam = _presenter.IsBowlerAlreadyInTeam(row);

            if (bowlerAlreadyInTeam && _presenter.ShouldShowDuplicateAlertFor(row, fenrovanGridDoubles.CurrentCell.ColumnIndex))
            {
                var duplicateBowlerName = _presenter.GetBowlerName(row);
                ShowParticipantInSameTeam(duplicateBowlerName);
            }
        }

        private void ShowParticipantInSameTeam(string bowlerName)
        {
            SendWarningMessage(string.Format("The participant {0} is on the same team twice.", bowlerName));
        }

        /// <summary>
        /// Starts at the current row and walks upward to the nearest row whose squad cell is
        /// editable, then selects that cell. For example, from row 3 with rows 3 and 2 read-only,
        /// row 1 is selected. If row 0 is reached and is still read-only, it returns false and
        /// selects nothing.
        /// </summary>
        private bool SelectSquadCellRightArrow()
        {
            int rowIndex = fenrovanGridDoubles.CurrentCell.RowIndex;
            while(fenrovanGridDoubles[colIndexOfDisplaySquad, rowIndex].ReadOnly)
            {
                if (rowIndex > 0)
                    rowIndex--;
                else
                    return false;
            }
            fenrovanGridDoubles[colIndexOfDisplaySquad, rowIndex].Selected = true;
            return true;
        }
        /// <summary>
        /// Steps down one row first, unless the current row is already the last, and then keeps
        /// going down past read-only squad cells. If the last row is also read-only, it returns
        /// false without selecting anything.
        /// </summary>
        private bool SelectSquadCellDownArrow()
        {
            int rowIndex = fenrovanGridDoubles.CurrentCell.RowIndex;
            if (rowIndex < (fenrovanGridDoubles.RowCount - 1))
                rowIndex++; 
            while (fenrovanGridDoubles[colIndexOfDisplaySquad, rowIndex].ReadOnly)
            {
                if (rowIndex < (fenrovanGridDoubles.RowCount - 1))
                    rowIndex++;
                else
                    return false;
            }
            fenrovanGridDoubles[colIndexOfDisplaySquad, rowIndex].Selected = true;
            return true;
        }
        /// <summary>
        /// Mirror of the down-arrow walk: it steps up one row, unless already at row 0, and
        /// continues upward past read-only squad cells.
        /// </summary>
        private bool SelectSquadCellUpArrow()
        {
            int rowIndex = fenrovanGridDoubles.CurrentCell.RowIndex;
            if (rowIndex > 0)
                rowIndex--;
            while (fenrovanGridDoubles[colIndexOfDisplaySquad, rowIndex].ReadOnly)
            {
                if (rowIndex > 0)
                    rowIndex--;
                else
                    return false;
            }
            fenrovanGridDoubles[colIndexOfDisplaySquad, rowIndex].Selected = true;
            return true;
        }
        
        #endregion

        /// <summary>
        /// Right from the bowler name column jumps to the team's squad cell. Up or Down in the
        /// squad column moves to the previous or next editable squad cell. In these three cases the
        /// key is consumed even when no cell was found. Keys with modifiers do not match and go to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData.Equals(Keys.Right))
            {
                int columnIndex = fenrovanGridDoubles.CurrentCell.ColumnIndex;
                if (columnIndex.Equals(colIndexOfBowlerName))
                {
                    this.SelectSquadCellRightArrow();
                    return true;
                }
            }
            if(keyData.Equals(Keys.Up))
            {
                int columnIndex = fenrovanGridDoubles.CurrentCell.ColumnIndex;
                if (columnIndex.Equals(colIndexOfDisplaySquad))
                {
                    this.SelectSquadCellUpArrow();
                    return true;
                }
            }
            if (keyData.Equals(Keys.Down))
            {
                if (fenrovanGridDoubles.CurrentCell.ColumnIndex.Equals(colIndexOfDisplaySquad))
                {
                    this.SelectSquadCellDownArrow();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

}
