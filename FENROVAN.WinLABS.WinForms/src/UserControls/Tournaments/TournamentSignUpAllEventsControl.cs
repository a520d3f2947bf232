/*
 * Shows team participant rows in a grid and routes grid events to a SignUpAllEventsPresenter
 * obtained for this view. Rows whose Number value is "1" keep editable squad, division and
 * fee-checkbox cells. Every other row is blanked, shaded and made read-only. Edits flow
 * CellValueChanged (sets IsCellValueChanged) → CellEndEdit → VerifyUserInput → SaveAddOrDelete →
 * Save. Clicks flow CellContentClick → ReviewFeeCheckMarkChanged, then PerformSearch, then the
 * same save path. The column indexes cached in DataBindingComplete, SelectedTeamParticipant and
 * the choice-number and division flags are state shared across these handlers and exposed as view
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLABS.WinForms.Forms;


namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    public partial class TournamentSignUpAllEventsControl : BaseControl, ISignUpAllEventsView
    {
        /// <summary>
        /// Obtained in the constructor by passing this control to ServiceLocator, so every
        /// presenter call in this class acts on this view.
        /// </summary>
        readonly SignUpAllEventsPresenter _presenter;
        /// <summary>
        /// Stays null until the Load handler runs; DataBindingComplete and CellValueChanged check
        /// for null, and the other handlers call it directly.
        /// </summary>
        public IBindingView<SignUpAllEventsViewModel> BindingView { get; set; }
        public IValidatingView<SignUpAllEventsViewModel> ValidatingView { get; set; }
        public long EventId { get; set; }
        /// <summary>
        /// Set by Reload, where a null entryId becomes 0, and passed to UpdateRegisterTab after
        /// each SaveAddOrDelete that does not delete.
        /// </summary>
        public long EntryId { get; set; }
        public long SessionId { get; set; }
        #region Declarations
        /// <summary>
        /// Raised by UpdateRegisterTab with the entry id boxed as the sender and null event args.
        /// </summary>
        public event EventHandler OnRegisterTotalChanged;
        /// <summary>
        /// These indexes are filled in DataBindingComplete and stay 0 until then, so a handler
        /// running before the first binding pass would address column 0, the hidden Id column.
        /// </summary>
        private int colIndexOfBowlerName { get; set; }
        private int colIndexOfLinageFee { get; set; }
        private int colIndexOfHandicapFee { get; set; }
        private int colIndexOfScratchFee { get; set; }
        private int colIndexOfScratchDivision { get; set; }
        private int colIndexOfHandicapDivision { get; set; }
        private int colIndexOfNumber { get; set; }
        public int colIndexOfDisplaySquad { get; set; }
        public int colIndexOfHandicapDivisionSearch { get; set; }
        public int colIndexOfSquadSearch { get; set; }
        public int colIndexOfLaneSearch { get; set; }
        public int colIndexOfScratchDivisionSearch { get; set; }
        public int colIndexOfTeamId { get; set; }
        public int colIndexOfPaidHandicapFee { get; set; }
        public int colIndexOfPaidScratchFee { get; set; }
        /// <summary>
        /// Reassigned from the current row's bound item by VerifyUserInput, PerformSearch,
        /// ReviewFeeCheckMarkChanged, SaveAddOrDelete and the delete handler, each time before they
        /// call the presenter.
        /// </summary>
        public SignUpTeamParticipantRow SelectedTeamParticipant { get; set; }
        /// <summary>
        /// Written by SquadLookUp just before CheckSquad; a null squad number is stored as 0.
        /// </summary>
        public int SelectedSquad_ChoiceNumber { get; set; }
        /// <summary>
        /// Written by the division look-ups just before CheckHandicapDivision or
        /// CheckScratchDivision.
        /// </summary>
        public int? SelectedDivision_ChoiceNumber { get; set; }
        /// <summary>
        /// True only for the span of the Save call that follows clearing a handicap or scratch
        /// division in VerifyUserInput, and reset to false straight after.
        /// </summary>
        public bool NoAutoAssignDivision { get; set; }
        public bool IsManualDivisionSelection { get; set; }
        #endregion
        /// <summary>
        /// InitializeComponent must run first because the grid is used right after it. ReadOnly is
        /// then set to false, which replaces the read-only setting made during initialisation.
        /// Per-cell read-only flags set in CellPainting still apply.
        /// </summary>
        public TournamentSignUpAllEventsControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<SignUpAllEventsPresenter>(this);
            fenrovanGridAllEvents.ReadOnly = false;
            fenrovanGridAllEvents.KeyPress += fenrovanGridAllEventsOnKeyPress;
            fenrovanGridAllEvents.EnterKeyPressed += EnterKeyPressed;
        }
        /// <summary>
        /// Raises _inKeyProcess around the call, and fenrovanGridAllEventsOnKeyPress returns at
        /// once while that flag is set.
        /// </summary>
        private void EnterKeyPressed(object sender, EventArgs eventArgs)
        {
            _inKeyProcess = true;
            fenrovanGridAllEventsOnKeyPress(fenrovanGridAllEvents, new KeyPressEventArgs(Convert.ToChar(Keys.Return)));                     
            _inKeyProcess = false;
        }
        /// <summary>
        /// Set by CellValueChanged for edits on the current cell and by ReviewFeeCheckMarkChanged;
        /// Save only reaches the presenter while it is true.
        /// </summary>
        public bool IsCellValueChanged { get; set; }
        private bool _inKeyProcess;
        /// <summary>
        /// Return and Space both lead to PerformSearch on the current cell, and PerformSearch only
        /// acts on image (search button) columns. Any other key leaves the grid to its default
        /// handling.
        /// </summary>
        private void fenrovanGridAllEventsOnKeyPress(object sender, KeyPressEventArgs args)
        {
            if (_inKeyProcess)
            {
                return;
            }
            // if certain keys pressed.  
              bool canPerformSearch;

            if (args.KeyChar == Convert.ToChar(Keys.Return))
            {
                canPerformSearch = true;
            }
            else if (args.KeyChar == Convert.ToChar(Keys.Space))
            {
                canPerformSearch = true;
            }
            else
            {
                canPerformSearch = false;
            }
                        
            if (canPerformSearch)
                PerformSearch(fenrovanGridAllEvents.CurrentCell.ColumnIndex, fenrovanGridAllEvents.CurrentCell.RowIndex);
        }

        private void TournamentSignUpAllEventsControl_Load(object sender, EventArgs e)
        {
            // The rest of the load is skipped until the ServiceLocator has scanned.
            if (!ServiceLocator.HasScanned)
                return;
            // The binding view must exist before _presenter.Load, because DataBindingComplete
            // returns early while BindingView is null or IsLoading is true.
            BindingView = this.CreateBindingControl<SignUpAllEventsViewModel>(bindingSource1);
            ValidatingView = this.CreateValidationControl(BindingView, Controls.Cast<Control>());
            fenrovanGridAllEvents.HandleSelection = false;
            _presenter.Load();
        }

        /// <summary>
        /// The entryId is passed as the event's sender, so subscribers have to read it from that
        /// argument.
        /// </summary>
        public void UpdateRegisterTab(long entryId)
        {
            if(OnRegisterTotalChanged != null)
                OnRegisterTotalChanged(entryId, null);
        }

        /// <summary>
        /// Edit mode is switched to EditOnKeystrokeOrF2 for the whole reload and set back to
        /// EditOnEnter at the end. The grid is designed here only when it held no rows before the
        /// load; otherwise DesignGrid runs from DataBindingComplete when binding is not flagged as
        /// loading. After loading, a blank team is ensured and the division columns are shown or
        /// hidden.
        /// </summary>
        public void Reload(long? entryId = null)
        {
            fenrovanGridAllEvents.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            EntryId = entryId.GetValueOrDefault();
            bool designGrid = (fenrovanGridAllEvents.Rows.Count == 0);
            _presenter.Load();
            if(designGrid)
                DesignGrid();
            CreateNewTeam();
            HideDivision();
            fenrovanGridAllEvents.EditMode = DataGridViewEditMode.EditOnEnter;
        }
        
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs for every cell paint. For the paid-fee columns it refreshes the fee text without
        /// invalidating, because the cell is already being formatted. For a row whose Number is not
        /// "1", string values outside the bowler and Number columns are replaced with "". For
        /// example, a Number 2 row's Handicap Division cell shows blank.
        /// </summary>
        private void fenrovanGridAllEvents_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == colIndexOfPaidHandicapFee || e.ColumnIndex == colIndexOfPaidScratchFee)
            {
                // Format the "handicapped fee" column.
                DataGridViewRow row = fenrovanGridAllEvents.Rows[e.RowIndex];
                FormatHandicapAndScratchFee(row, false);
            }

            if (e.ColumnIndex == colIndexOfBowlerName ||
                e.ColumnIndex == colIndexOfNumber)
                return;
            if (fenrovanGridAllEvents[colIndexOfNumber, e.RowIndex] == null || fenrovanGridAllEvents[colIndexOfNumber, e.RowIndex].Value == null)
                return;
            if (fenrovanGridAllEvents[colIndexOfNumber, e.RowIndex].Value.ToString() != "1" && e.DesiredType == typeof(string))
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Row index 0 is skipped entirely, so the first row never gets the double top border. A
        /// later row with Number "1" gets an OutsetDouble top border to separate it from the row
        /// above. Other rows have every cell except bowler and Number shaded ControlLight and
        /// marked read-only as they are painted.
        /// </summary>
        private void fenrovanGridAllEvents_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            // A row without a Number value is painted as is.
            if (fenrovanGridAllEvents[colIndexOfNumber, e.RowIndex].Value == null)
                return;
            if (fenrovanGridAllEvents[colIndexOfNumber, e.RowIndex].Value.ToString() == "1")
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
            else
            {
                if (e.ColumnIndex == colIndexOfBowlerName ||
                    e.ColumnIndex == colIndexOfNumber)
                    return;
                e.CellStyle.BackColor = SystemColors.ControlLight;
                fenrovanGridAllEvents[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            }
        }
        /// <summary>
        /// Replaces the search buttons and paid-fee checkboxes of rows whose Number is not "1" with
        /// plain text cells. The Scratch Division cell is already a text cell and is left as it is.
        /// </summary>
        private void FormatBlankCell(DataGridViewRow row)
        {
            DataGridViewCell cell = row.Cells[colIndexOfNumber];
            if (cell == null || cell.Value == null) return;
            if (cell.Value.ToString() != "1")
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
        /// Column positions are looked up by name on every binding pass, so they follow any
        /// reordering of the columns. The grid is designed only after a binding view exists and is
        /// not loading.
        /// </summary>
        private void fenrovanGridAllEvents_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            #region find column indexes
            // Get the index of the column.
            colIndexOfHandicapFee = fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["HandicapFee"]);
            colIndexOfScratchFee = fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["ScratchFee"]);
            colIndexOfBowlerName = fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["BowlerId"]);
            colIndexOfNumber = fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["number"]);
            colIndexOfSquadSearch =
                fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["SquadSearch"]);
            colIndexOfScratchDivision =
                fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["scratchDivision"]);
            colIndexOfHandicapDivision =
                    fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["handicapDivision"]);
            colIndexOfHandicapDivisionSearch =
                fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["HandicapDivisionSearch"]);
            colIndexOfScratchDivisionSearch =
                fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["ScratchDivisionSearch"]);
            colIndexOfPaidHandicapFee =
                fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["PaidHandicappedFee"]);
            colIndexOfPaidScratchFee =
                fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["PaidScratchFee"]);
            colIndexOfTeamId =
                fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["TeamId"]);
            colIndexOfDisplaySquad =
                fenrovanGridAllEvents.Columns.IndexOf(fenrovanGridAllEvents.Columns["DisplaySquad"]);
            #endregion
            if (this.BindingView == null)
                return;
            if (BindingView.IsLoading)
                return;
            DesignGrid();
        }

        /// <summary>
        /// Validates the edited cell first, which may run look-ups or clear divisions. It then
        /// re-evaluates the division column visibility when a division cell was edited, and finally
        /// saves, deletes or adds through SaveAddOrDelete.
        /// </summary>
        private void fenrovanGridAllEvents_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if(BindingView.IsLoading)
                return;
            VerifyUserInput();
            if (fenrovanGridAllEvents.CurrentCell.ColumnIndex == colIndexOfScratchDivision ||
                fenrovanGridAllEvents.CurrentCell.ColumnIndex == colIndexOfHandicapDivision)
            {
                HideDivision();
            }
            SaveAddOrDelete();
        }
      
        /// <summary>
        /// Only acts when the selected row has a bowler and the view model gives a non-zero team
        /// size. It counts that team's rows that already have a TeamParticipantId. For example,
        /// with MaxNumberOfTeam 2 and two saved rows for TeamId 7, the count is 2 and a new blank
        /// team is created.
        /// </summary>
        private void AutomaticCreateNewTeam()
        {
            SignUpAllEventsViewModel viewModel = BindingView.GetBoundViewModel();
            if (SelectedTeamParticipant != null)
            {
                if (SelectedTeamParticipant.RosterParticipantId != 0 && viewModel.MaxNumberOfTeam != 0)
                {
                    var rows = viewModel.TeamParticipantRows
                    .Where(x => x.TeamId == SelectedTeamParticipant.TeamId)
                    .ToList();
                    var whereClause = rows.Any()
                        ? rows.Where(x => x.TeamParticipantId != 0)
                            .ToList()
                        : new List<SignUpTeamParticipantRow>();

                    if (whereClause.Any() && whereClause.Count() == viewModel.MaxNumberOfTeam)
                        CreateNewTeam();
                }
            }
        }

        /// <summary>
        /// The Number column is locked, then every row gets its fee text set while its cells are
        /// still checkbox-plus-text cells. FormatBlankCell then converts those cells in rows whose
        /// Number is not "1", so later fee formatting skips them.
        /// </summary>
        public void DesignGrid()
        {
            fenrovanGridAllEvents.Columns[colIndexOfNumber].ReadOnly = true;
            
            foreach (DataGridViewRow row in fenrovanGridAllEvents.Rows)
            {
                if (row == null)
                    continue;
                // Format additional columns.
                FormatHandicapAndScratchFee(row);
                FormatBlankCell(row);

            }

        }




        /// <summary>
        /// The fee is read from the bound SignUpTeamParticipantRow, not from the cell. The matching
        /// fee cell only has to be non-null to count; otherwise 0 is shown. The text uses the
        /// current culture's currency format, so 25 shows as $25.00 under en-US. Each block runs
        /// only if the cell is still a DataGridViewCheckBoxPlusTextCell.
        /// </summary>
        private void FormatHandicapAndScratchFee(DataGridViewRow row, bool invalidate = true)
        {
            if (row == null)
                return;
            var bpa = row.DataBoundItem as SignUpTeamParticipantRow;
            if (bpa == null)
                return;
            if (row.Cells[colIndexOfPaidHandicapFee] is DataGridViewCheckBoxPlusTextCell)
            {
                DataGridViewCheckBoxPlusTextCell paidHandicappedFee = (DataGridViewCheckBoxPlusTextCell)row.Cells[colIndexOfPaidHandicapFee];
                paidHandicappedFee.Enabled = true;
                var handicapFee = 0.0;
                var cellHandicapFee = row.Cells[colIndexOfHandicapFee];
                if (cellHandicapFee != null && cellHandicapFee.Value != null)
                {
                    handicapFee = bpa.HandicapFee;
                }
                // Shows the value in the cell.
                paidHandicappedFee.Text = handicapFee.ToString("C");
                // Check if it is time to invalidate it. (if from the code-behind side).
                if (invalidate)
                    // Required for a special painting mechanism we are using.
                    fenrovanGridAllEvents.InvalidateCell(paidHandicappedFee);
            }
            // Does the same for the second column of DataGridViewPlusTextCell type.
            if (row.Cells[colIndexOfPaidScratchFee] is DataGridViewCheckBoxPlusTextCell)
            {
                DataGridViewCheckBoxPlusTextCell paidScratchFee = (DataGridViewCheckBoxPlusTextCell)row.Cells[colIndexOfPaidScratchFee];
                paidScratchFee.Enabled = true;
                var scratchFee = 0.0;
                var cellScratchFee = row.Cells[colIndexOfScratchFee];
                if (cellScratchFee != null && cellScratchFee.Value != null)
                {
                    scratchFee = bpa.ScratchFee;
                }
                paidScratchFee.Text = scratchFee.ToString("C");
                if (invalidate)
                    fenrovanGridAllEvents.InvalidateCell(paidScratchFee);
            }
        }     

        private void buttonSave_Click(object sender, EventArgs e)
        {
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            CreateNewTeam();
        }
        /// <summary>
        /// Returns without creating anything while any row still has TeamId 0, so repeated calls
        /// leave a single unsaved team at most.
        /// </summary>
        public void CreateNewTeam()
        {
            var vm = BindingView.GetBoundViewModel();
            var list = vm.TeamParticipantRows.Where(x => x.TeamId == 0).ToList();
            if (list.Count > 0)
                return;
            _presenter.CreateNewTeam();            
        }

        /// <summary>
        /// SelectedTeamParticipant is set from the current row only after the user confirms, and
        /// just before DeleteTeam is called.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (fenrovanGridAllEvents.CurrentRow == null)
            {
                SendWarningMessage("No Team is selected to be deleted.");
                return;
            }
            if (AskYesNoQuestion("Are you sure that you want to Delete this team permanently? ", false))
            {
                SelectedTeamParticipant = fenrovanGridAllEvents.CurrentRow.DataBoundItem as SignUpTeamParticipantRow;
                _presenter.DeleteTeam();
            }
        }
               

        /// <summary>
        /// Opens the squad picker through the presenter with the given squad number preselected; it
        /// may be null.
        /// </summary>
        private void SelectSquad(short? SquadNum)
        {
            SelectSquad form = new SelectSquad();
            form.ChoiceNumber = SquadNum;
            _presenter.SelectSquadForm(form);
        }

        /// <summary>
        /// If CheckSquad accepts the typed number, the team's squad is updated directly. Otherwise
        /// the picker opens with no preselected choice.
        /// </summary>
        private void SquadLookUp(short? squadNum)
        {
            SelectedSquad_ChoiceNumber = squadNum.GetValueOrDefault();
            if (_presenter.CheckSquad())  // method to see if the squad is valid.
            {
                _presenter.UpdateTeamSquad();
            }
            else
            {
                SelectSquad form = new SelectSquad();
                _presenter.SelectSquadForm(form);
            }
        }

        
        /// <summary>
        /// Repeats the single-click path for double clicks.
        /// </summary>
        private void fenrovanGridAllEvents_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            fenrovanGridAllEvents_CellContentClick(sender, e); 
        }

        /// <summary>
        /// The order of the checks decides the outcome. A paid-fee checkbox click in a Number "1"
        /// row is handled and ends here. A search button click opens a picker and ends here. Any
        /// other content click ensures a blank team exists and then runs the save, add or delete
        /// path.
        /// </summary>
        private void fenrovanGridAllEvents_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Checks if the review column fee has changed.
            if (ReviewFeeCheckMarkChanged()) return;
            // Search patterns if it is a location that supports search.
            if (PerformSearch(e.ColumnIndex, e.RowIndex))
                return;

            CreateNewTeam();
            SaveAddOrDelete();
        }

        /// <summary>
        /// Acts on the current cell and runs from CellEndEdit after an edit is committed. Each cast
        /// to short needs the cell value to be a boxed short; unboxing accepts no other numeric
        /// type. Clearing a division first calls the refund with the old division id, then zeroes
        /// the id and the paid flag, saves with auto-assign suppressed, and refreshes the fee text.
        /// </summary>
        private void VerifyUserInput()
        {
            DataGridViewCell cell = fenrovanGridAllEvents.CurrentCell;
            DataGridViewRow row = fenrovanGridAllEvents.CurrentRow;
            if (row == null || cell == null)
                return; // just return since cell is not a valid cell.
            SelectedTeamParticipant = row.DataBoundItem as SignUpTeamParticipantRow;
            if (SelectedTeamParticipant == null)
                return;

            #region Search Patterns

            // is location on the "Squad Search" Button.
            if (cell.ColumnIndex == colIndexOfDisplaySquad)
            {
                if (cell.Value == null)
                    SelectedTeamParticipant.SquadId = 0;
                else
                {
                    short squadValue = (short)cell.Value;
                    SquadLookUp(squadValue);
                }
            }
            // Is location on the "Handicap Division Search" Button.
            if (cell.ColumnIndex == colIndexOfHandicapDivision)
            {
                if (cell.Value == null)
                {
                    _presenter.RefundAcctTransactionsForHandicapDivisions(SelectedTeamParticipant.HandicapDivisionId, SelectedTeamParticipant.TeamId);

                    SelectedTeamParticipant.HandicapDivisionId = 0;
                    SelectedTeamParticipant.PaidHandicappedFee = false;
                    NoAutoAssignDivision = true;
                    Save();
                    NoAutoAssignDivision = false;
                    FormatHandicapAndScratchFee(row);
                }
                else
                {
                    short divValue = (short)cell.Value;
                    HandicapDivisionLookUp(divValue);
                }
            }
            // Is location on the "Scratch Division Search" Button.
            if (cell.ColumnIndex == colIndexOfScratchDivision)
            {
                if (cell.Value == null)
                {
                    _presenter.RefundAcctTransactionsForScratchDivisions(SelectedTeamParticipant.ScratchDivisionId, SelectedTeamParticipant.TeamId);
                    SelectedTeamParticipant.ScratchDivisionId = 0;
                    SelectedTeamParticipant.PaidScratchFee = false;
                    NoAutoAssignDivision = true;
                    Save();
                    NoAutoAssignDivision = false;
                    FormatHandicapAndScratchFee(row);
                }
                else
                {
                    short divValue = (short)cell.Value;
                    ScratchDivisionLookUp(divValue);
                }
            }
            #endregion
        }

        /// <summary>
        /// Keep this list in step with the one in fenrovanGridAllEvents_DataBindingComplete.
        /// </summary>
        private void GetColumnIndices()
        {
            #region find column indexes
            DataGridViewColumnCollection columns = fenrovanGridAllEvents.Columns;
            colIndexOfHandicapFee = columns.IndexOf(columns["HandicapFee"]);
            colIndexOfScratchFee = columns.IndexOf(columns["ScratchFee"]);
            colIndexOfBowlerName = columns.IndexOf(columns["BowlerId"]);
            colIndexOfPaidHandicapFee = columns.IndexOf(columns["PaidHandicappedFee"]);
            colIndexOfPaidScratchFee = columns.IndexOf(columns["PaidScratchFee"]);
            colIndexOfNumber = columns.IndexOf(columns["number"]);
            colIndexOfSquadSearch =
                columns.IndexOf(columns["SquadSearch"]);
            colIndexOfScratchDivision =
                columns.IndexOf(columns["scratchDivision"]);
            colIndexOfHandicapDivision =
                    columns.IndexOf(columns["handicapDivision"]);
            colIndexOfHandicapDivisionSearch =
                columns.IndexOf(columns["HandicapDivisionSearch"]);
            colIndexOfScratchDivisionSearch =
                columns.IndexOf(columns["ScratchDivisionSearch"]);
            colIndexOfTeamId =
                columns.IndexOf(columns["TeamId"]);
            colIndexOfDisplaySquad =
                columns.IndexOf(columns["DisplaySquad"]);

            #endregion
        }

        /// <summary>
        /// Returns true only when the click or key landed on one of the three search image columns
        /// of a row bound to a SignUpTeamParticipantRow. The button reads the number from its
        /// neighbouring display cell, DisplaySquad or the matching division cell, and passes it as
        /// the preselected choice. A null value passes no choice.
        /// </summary>
        private bool PerformSearch(int columnIndex, int rowIndex)
        {
            DataGridViewRow selectedRow = fenrovanGridAllEvents.CurrentRow;
            DataGridViewCell cell = fenrovanGridAllEvents.CurrentCell;
            if (selectedRow == null || cell == null)
                return false;
            SelectedTeamParticipant = selectedRow.DataBoundItem as SignUpTeamParticipantRow;
            if (SelectedTeamParticipant == null)
                return false;
            if (!(fenrovanGridAllEvents.Columns[columnIndex] is DataGridViewImageColumn))
                return false;

            if (rowIndex < 0)
                return false;
            // is location on the Squad Search Button.
            if (columnIndex == colIndexOfSquadSearch)
            {
                // find value of cell number.
                short? squadNum = null;
                if (fenrovanGridAllEvents[colIndexOfDisplaySquad, rowIndex].Value != null)
                    squadNum = (short)fenrovanGridAllEvents[colIndexOfDisplaySquad, rowIndex].Value;
                SelectSquad(squadNum);
                return true;
            }

            // is location on the Handicap Division Search Button.
            if (columnIndex == colIndexOfHandicapDivisionSearch)
            {
                // find value of cell number.
                short? divNum = null;
                if (fenrovanGridAllEvents[colIndexOfHandicapDivision, rowIndex].Value != null)
                    divNum = (short)fenrovanGridAllEvents[colIndexOfHandicapDivision, rowIndex].Value;
                SelectHandicapDivision(divNum);
                return true;
            }
            // is location on the Scratch Division Search Button.
            if (columnIndex == colIndexOfScratchDivisionSearch)
            {
                // find value of cell number.
                short? divNum = null;
                if (fenrovanGridAllEvents[colIndexOfScratchDivision, rowIndex].Value != null)
                    divNum = (short)fenrovanGridAllEvents[colIndexOfScratchDivision, rowIndex].Value;
                SelectScratchDivision(divNum);
                return true;
            }
                      
            return false;
        }

        /// <summary>
        /// Returns true for any click on a paid-fee column of a row whose Number is "1"; the Number
        /// value must not be null. The new state is the negation of cell.Value. For example, true
        /// gives false, so PaidScratchFee becomes false when the fee is optional. A required fee
        /// forces the checkbox back on, warns and returns without saving. An optional change
        /// refreshes totals and saves.
        /// </summary>
        private bool ReviewFeeCheckMarkChanged()
        {
            DataGridViewRow selectedRow = fenrovanGridAllEvents.CurrentRow;
            DataGridViewCell cell = fenrovanGridAllEvents.CurrentCell;
            if (selectedRow == null || cell == null)
                return false;
            SelectedTeamParticipant = selectedRow.DataBoundItem as SignUpTeamParticipantRow;
            var bpa = SelectedTeamParticipant;
            if (bpa == null)
                return false;

            // is it a review row?
            if (selectedRow.Cells[colIndexOfNumber].Value.ToString() != "1")
                return false;
            // is it a checkbox column
            if (cell.ColumnIndex != colIndexOfPaidScratchFee && cell.ColumnIndex != colIndexOfPaidHandicapFee)
                return false;
            // not sure why this happens.
            if (cell.FormattedValue == null)
                return false;
            bool oldValue = !(bool)cell.Value;
            bool datachanged = false;
            if (cell.ColumnIndex == colIndexOfPaidScratchFee)
            {
                if (_presenter.IsScratchFeeRequired())
                {
                    // You have to pay
                    DataGridViewCheckBoxPlusTextCell dgvcPt = (DataGridViewCheckBoxPlusTextCell)cell;
                    dgvcPt.EditingCellFormattedValue = true;
                    SendWarningMessage("The fee for the scratch division is required.");
                    bpa.PaidScratchFee = true;
                    return true;
                }
                else
                {
                    // update if cell has changed.
                    datachanged = (bpa.PaidScratchFee != oldValue);
                    bpa.PaidScratchFee = oldValue;
                }
            }
            if (cell.ColumnIndex == colIndexOfPaidHandicapFee)
            {
                if (_presenter.IsHandicapFeeRequired())
                {
                    // You have to pay
                    DataGridViewCheckBoxPlusTextCell dgvcPt = (DataGridViewCheckBoxPlusTextCell)cell;
                    dgvcPt.EditingCellFormattedValue = true;
                    SendWarningMessage("The fee for the handicapped division is required.");
                    bpa.PaidHandicappedFee = true;
                    return true;
                }
                else
                {
                    // update if cell has changed.
                    datachanged = bpa.PaidHandicappedFee != oldValue;
                    bpa.PaidHandicappedFee = oldValue;
                }
            }
            if (datachanged)
            {
                _presenter.RefreshTotals();
                IsCellValueChanged = true;
                Save();
            }

            return true;
        }

        /// <summary>
        /// A row with no bowler but a saved participant id is deleted and nothing further runs. A
        /// row with a bowler is saved unless the same RosterParticipantId sits on another Number in
        /// the same team. For example, bowler 42 on rows 1 and 2 of team 7 gives a warning and no
        /// save. A row with neither a bowler nor a participant id skips straight to the team-row
        /// check and the register update.
        /// </summary>
        private void SaveAddOrDelete()
        {
            DataGridViewCell cell = fenrovanGridAllEvents.CurrentCell;
            DataGridViewRow row = fenrovanGridAllEvents.CurrentRow;
            if (row == null || cell == null)
                return; // just return since cell is not a valid cell.
            SelectedTeamParticipant = row.DataBoundItem as SignUpTeamParticipantRow;
            if (SelectedTeamParticipant == null)
                return;

            SignUpAllEventsViewModel viewModel = this.BindingView.GetBoundViewModel();

            if (SelectedTeamParticipant.RosterParticipantId == 0 && SelectedTeamParticipant.TeamParticipantId != 0)
            {
                _presenter.DeleteTeamParticipant();
                return;
            }
            else if (SelectedTeamParticipant.RosterParticipantId != 0)
            {
                var teamRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();
                var dupesCheck = teamRows.Any(x => x.RosterParticipantId == SelectedTeamParticipant.RosterParticipantId &&
                                                   x.Number != SelectedTeamParticipant.Number);                                                   
                if (!dupesCheck)
                    Save();
                else
                {
                    // The message concatenates the matched BowlerNames entry itself, so its text
                    // comes from that entry's ToString.
                    var bowlerName = viewModel.BowlerNames.FirstOrDefault(x => x.Id == SelectedTeamParticipant.RosterParticipantId);
                    SendWarningMessage("The participant " + bowlerName + " is on the same team twice.");
                }
            }
            TeamRowCheck();
            UpdateRegisterTab(EntryId);
        }

        /// <summary>
        /// Cell 0 is the hidden Id column. A null, empty or "0" Id marks an unsaved row. If no such
        /// row exists, including when the grid is empty, the presenter is asked for a new team
        /// directly, without the TeamId check that CreateNewTeam makes.
        /// </summary>
        private void TeamRowCheck()
        {
            bool hasTeamRow = false;
            foreach (DataGridViewRow row in fenrovanGridAllEvents.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    if (string.IsNullOrEmpty(row.Cells[0].Value.ToString()) || row.Cells[0].Value.ToString() == "0")
                    {
                        hasTeamRow = true;
                    }
                }
                else
                    hasTeamRow = true;
            }
            if (!hasTeamRow) _presenter.CreateNewTeam();
        }

        /// <summary>
        /// Opens the division picker limited to handicapped divisions, preselecting the typed
        /// number only when one was given.
        /// </summary>
        private void SelectHandicapDivision(short? divisionNum)
        {
            SelectDivision form = new SelectDivision();
            if (divisionNum != null)
                form.ChoiceNumber = divisionNum.GetValueOrDefault();
            form.DivisionType = (DivisionTypes.Handicapped).Code;
            _presenter.SelectDivisionForm(form);

        }
        private void SelectScratchDivision(short? divisionNum)
        {
            SelectDivision form = new SelectDivision();
            if (divisionNum != null)
                form.ChoiceNumber = divisionNum.GetValueOrDefault();
            form.DivisionType = (DivisionTypes.Scratch).Code;
            _presenter.SelectDivisionForm(form);
        }
        /// <summary>
        /// A valid typed number updates the team's handicap division at once. An invalid one opens
        /// the handicapped division picker with no preselected choice.
        /// </summary>
        private void HandicapDivisionLookUp(short divNum)
        {
            SelectedDivision_ChoiceNumber = divNum;
            if (_presenter.CheckHandicapDivision())  // method to see if the div is valid.
            {
                _presenter.UpdateTeamHandicapDivision();
            }
            else
            {
                SelectDivision form = new SelectDivision();
                form.DivisionType = (DivisionTypes.Handicapped).Code;
                _presenter.SelectDivisionForm(form);
            }
        }
        /// <summary>
        /// Same flow as HandicapDivisionLookUp, but checks and updates the scratch division and
        /// opens the picker for scratch divisions.
        /// </summary>
        private void ScratchDivisionLookUp(short divNum)
        {
            SelectedDivision_ChoiceNumber = divNum;
            if (_presenter.CheckScratchDivision())  // method to see if the div is valid.
            {
                _presenter.UpdateTeamScratchDivision();
            }
            else
            {
                SelectDivision form = new SelectDivision();
                form.DivisionType = (DivisionTypes.Scratch).Code;
                _presenter.SelectDivisionForm(form);
            }
        }

        /// <summary>
        /// Does nothing while the grid has no rows. The handicap columns are shown when the event
        /// has handicap divisions or has neither kind. The scratch columns are shown only when
        /// HasScratchDivision is true. For example, with both flags false the handicap columns show
        /// and the scratch columns hide.
        /// </summary>
        private void HideDivision()
        {
            var viewModel = this.BindingView.GetBoundViewModel();
            // ... Visible or not.
            if (fenrovanGridAllEvents.Rows.Count > 0)
            {
                bool showBoth = !viewModel.HasHandicapDivision &&
                    !viewModel.HasScratchDivision;

                if (viewModel.HasHandicapDivision || showBoth)
                {
                    fenrovanGridAllEvents.Columns[colIndexOfPaidHandicapFee].Visible = true;
                    fenrovanGridAllEvents.Columns[colIndexOfHandicapDivision].Visible = true;
                    fenrovanGridAllEvents.Columns[colIndexOfHandicapDivisionSearch].Visible = true;
                }
                else
                {
                    fenrovanGridAllEvents.Columns[colIndexOfPaidHandicapFee].Visible = false;
                    fenrovanGridAllEvents.Columns[colIndexOfHandicapDivision].Visible = false;
                    fenrovanGridAllEvents.Columns[colIndexOfHandicapDivisionSearch].Visible = false;
                }

                if (viewModel.HasScratchDivision)
                {
                    fenrovanGridAllEvents.Columns[colIndexOfPaidScratchFee].Visible = true;
                    fenrovanGridAllEvents.Columns[colIndexOfScratchDivision].Visible = true;
                    fenrovanGridAllEvents.Columns[colIndexOfScratchDivisionSearch].Visible = true;
                }
                else
                {
                    fenrovanGridAllEvents.Columns[colIndexOfPaidScratchFee].Visible = false;
                    fenrovanGridAllEvents.Columns[colIndexOfScratchDivision].Visible = false;
                    fenrovanGridAllEvents.Columns[colIndexOfScratchDivisionSearch].Visible = false;
                }
            }
        }
        
        private void fenrovanGridSingles_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }
        
        /// <summary>
        /// Swaps in a new text cell only when the current cell is of another type, so repeated
        /// calls on the same row change nothing.
        /// </summary>
        private static void ChangeCellToTextBox(DataGridViewRow row, int index)
        {
            if (!(row.Cells[index] is DataGridViewTextBoxCell))
            {
                row.Cells[index] = new DataGridViewTextBoxCell();
            }
        }

        /// <summary>
        /// This is the handler attached to the Close button's Click event.
        /// </summary>
        private void buttonClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The flag is cleared before the presenter saves, so a second call with no new edit in
        /// between returns without saving.
        /// </summary>
        public void Save()
        {
            if (!IsCellValueChanged)
                return;
            IsCellValueChanged = false;
            _presenter.Save();
        }

        /// <summary>
        /// Only a change to the current cell counts, so value changes made in other cells during
        /// binding or updates do not mark the grid as changed.
        /// </summary>
        private void fenrovanGridAllEvents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading)
                return;
            if (e.ColumnIndex != fenrovanGridAllEvents.CurrentCell.ColumnIndex)
                return;
            if (e.RowIndex != fenrovanGridAllEvents.CurrentCell.RowIndex)
                return;
            IsCellValueChanged = true;
        }

        private bool IsDataErrorFiring { get; set; }

        /// <summary>
        /// The flag alternates. The first data error shows the warning and sets it, the next error
        /// only clears it, and the third shows the warning again.
        /// </summary>
        private void fenrovanGridAllEvents_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (IsDataErrorFiring)
            {
                IsDataErrorFiring = false;
                return;
            }
            IsDataErrorFiring = true;
            SendWarningMessage("The value you entered is not appropriate for the cell.");
        }
    }
}
