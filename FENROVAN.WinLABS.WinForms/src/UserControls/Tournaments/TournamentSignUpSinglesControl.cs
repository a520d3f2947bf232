/*
 * Runs the singles sign-up grid: each row is a SignUpTeamParticipantRow from the bound view model,
 * with columns for bowler, squad, division and fees. The constructor gets a SignUpSinglesPresenter
 * from ServiceLocator. Load and Reload build the binding view over bindingSource1 and ask the
 * presenter to load, then lay out the grid. An edit starts in CellBeginEdit and ends in
 * CellEndEdit, which runs VerifyUserInput and then SaveAddOrDelete; clicks, Enter and Space on
 * image columns open squad or division pickers through PerformSearch. Most handlers read the
 * column indexes cached in DataBindingComplete, and IsCellValueChanged decides whether Save
 * reaches the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    public partial class TournamentSignUpSinglesControl : BaseControl, ISignUpSinglesView
    {
        /// <summary>
        /// Created in the constructor with this control as its view; every load, save, delete,
        /// lookup and picker call goes through it.
        /// </summary>
        private readonly SignUpSinglesPresenter _presenter;

        /// <summary>
        /// Both views stay null until the Load handler runs after ServiceLocator has scanned.
        /// CellValueChanged and DataBindingComplete check for null; the edit and button handlers
        /// assume they are already set.
        /// </summary>
        public IBindingView<SignUpSinglesViewModel> BindingView { get; set; }
        public IValidatingView<SignUpSinglesViewModel> ValidatingView { get; set; }
        public long EventId { get; set; }
        public long EntryId { get; set; }
        public long SessionId { get; set; }
        /// <summary>
        /// UpdateRegisterTab raises this with the entry id boxed as the sender and null event args.
        /// </summary>
        public event EventHandler OnRegisterTotalChanged;

        /// <summary>
        /// The column indexes are filled by name in DataBindingComplete and stay 0 until it first
        /// runs. A name the grid does not have gives -1.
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
        /// Handlers set this from the current row's DataBoundItem just before they call presenter
        /// methods such as DeleteTeam, Save or the division updates.
        /// </summary>
        public SignUpTeamParticipantRow SelectedTeamParticipant { get; set; }
        /// <summary>
        /// SquadLookUp stores the typed squad number here before it calls CheckSquad and
        /// UpdateTeamSquad.
        /// </summary>
        public int SelectedSquad_ChoiceNumber { get; set; }
        /// <summary>
        /// HandicapDivisionLookUp and ScratchDivisionLookUp store the typed division number here
        /// before they call the matching presenter check.
        /// </summary>
        public int? SelectedDivision_ChoiceNumber { get; set; }
        /// <summary>
        /// VerifyUserInput sets this to true only around the Save it makes after a division is
        /// cleared, and resets it to false right after.
        /// </summary>
        public bool NoAutoAssignDivision { get; set; }

        /// <summary>
        /// Set in CellBeginEdit from the bound entity's Id when a bowler-name cell starts editing.
        /// VerifyUserInput compares the committed value with it, and a different id resets both
        /// division ids.
        /// </summary>
        long currentRosterParticipantID { get; set; }
        bool IsRosterParticipantUpdate { get; set; }
        public bool IsManualDivisionSelection { get; set; }

        /// <summary>
        /// Re-entrancy flag checked at the top of FenrovanGridSinglesOnKeyPress.
        /// </summary>
        private bool _inKeyProcess;

        public TournamentSignUpSinglesControl()
        {
            // The designer code must run first, because the lines below use fenrovanGridSingles.
            this.InitializeComponent();

            this._presenter = ServiceLocator.GetPresenter<SignUpSinglesPresenter>(this);
            // Overrides the designer's ReadOnly = true so that bowler and division cells can be
            // edited. CellPainting then locks cells one by one.
            this.fenrovanGridSingles.ReadOnly = false;

            this.fenrovanGridSingles.KeyPress += FenrovanGridSinglesOnKeyPress;
            this.fenrovanGridSingles.EnterKeyPressed += EnterKeyPressed;
        }



        /// <summary>
        /// Sets _inKeyProcess before forwarding a synthetic Return keypress.
        /// FenrovanGridSinglesOnKeyPress checks that flag first, so this call returns there. The
        /// flag is cleared afterwards.
        /// </summary>
        private void EnterKeyPressed(object sender, EventArgs eventArgs)
        {
            this._inKeyProcess = true;
            this.FenrovanGridSinglesOnKeyPress(this.fenrovanGridSingles,
                new KeyPressEventArgs(Convert.ToChar(Keys.Return)));
            this._inKeyProcess = false;
        }

        private void FenrovanGridSinglesOnKeyPress(object sender, KeyPressEventArgs args)
        {
            if (this._inKeyProcess)
            {
                return;
            }

            // Keys.Return converts to the carriage-return character and Keys.Space to a space.
            // Either key on the current cell runs PerformSearch, which acts only on image search
            // columns.
            var isEnterKeyPressed = args.KeyChar == Convert.ToChar(Keys.Return);
            var isSpaceKeyPressed = args.KeyChar == Convert.ToChar(Keys.Space);

            if (isEnterKeyPressed || isSpaceKeyPressed)
            {
                this.PerformSearch(this.fenrovanGridSingles.CurrentCell.ColumnIndex, this.fenrovanGridSingles.CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// When ServiceLocator has not scanned, nothing is bound or loaded and BindingView stays
        /// null.
        /// </summary>
        private void TournamentSignUpSinglesControl_Load(object sender, EventArgs e)
        {
            if (!ServiceLocator.HasScanned)
            {
                return;
            }
            this.BindingView = CreateBindingControl<SignUpSinglesViewModel>(bindingSource1);
            this.ValidatingView = CreateValidationControl(BindingView, this.Controls.Cast<Control>());
            // Turns off the grid's own selection handling. The SelectedRowItem binding from the
            // designer and the handlers here set the selected row instead.
            this.fenrovanGridSingles.HandleSelection = false;

            this._presenter.Load();

        }
        /// <summary>
        /// Lets a listener refresh register totals for the entry after participants change.
        /// </summary>
        public void UpdateRegisterTab(long entryId)
        {
            if (OnRegisterTotalChanged != null)
            {
                OnRegisterTotalChanged(entryId, null);
            }

        }

        /// <summary>
        /// The edit mode is switched to EditOnKeystrokeOrF2 while the grid reloads, and the first
        /// bowler cell is selected under that mode. It returns to EditOnEnter at the end.
        /// </summary>
        public void Reload(long? entryId = null)
        {
            this.fenrovanGridSingles.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            EntryId = entryId.GetValueOrDefault();
            // This is computed before the presenter reloads, because Load may fill the grid. An
            // empty grid before Load means DesignGrid has to be run here once rows exist.
            bool isNewTeam = fenrovanGridSingles.Rows.Count == 0;
            _presenter.Load();
            if (isNewTeam) DesignGrid();
            CreateNewTeam();
            HideDivision();

            // set the focus to the name of the first row
            if (fenrovanGridSingles.Rows.Count > 0 && colIndexOfBowlerName != 0 && fenrovanGridSingles[colIndexOfBowlerName, 0] != null)
            {
                fenrovanGridSingles[colIndexOfBowlerName, 0].Selected = true;
            }
            this.fenrovanGridSingles.EditMode = DataGridViewEditMode.EditOnEnter;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fee cells get their currency text refreshed without invalidation, which avoids
        /// repainting from inside formatting. In rows whose Number is not "1", every string-typed
        /// cell except bowler name and number is shown blank. For example, in a row with Number 2,
        /// the Squad and Division columns display "".
        /// </summary>
        private void fenrovanGridDoubles_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == colIndexOfPaidHandicapFee || e.ColumnIndex == colIndexOfPaidScratchFee)
            {
                  DataGridViewRow row = fenrovanGridSingles.Rows[e.RowIndex];
                  FormatHandicapAndScratchFee(row, false);

            }
            if (e.ColumnIndex == colIndexOfBowlerName || e.ColumnIndex == colIndexOfNumber) return;
            if (fenrovanGridSingles[colIndexOfNumber, e.RowIndex] != null && fenrovanGridSingles[colIndexOfNumber, e.RowIndex].Value != null &&
                fenrovanGridSingles[colIndexOfNumber, e.RowIndex].Value.ToString() != "1" && e.DesiredType == typeof(string))
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Row 0 and header cells are skipped. Rows whose Number is "1" get a double top border. In
        /// other rows, every cell except bowler name and number is greyed and made read-only while
        /// painting.
        /// </summary>
        private void fenrovanGridDoubles_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            if (fenrovanGridSingles[colIndexOfNumber, e.RowIndex].Value.ToString() == "1")
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
                return;
            }
            if (e.ColumnIndex == colIndexOfBowlerName || e.ColumnIndex == colIndexOfNumber) return;
            e.CellStyle.BackColor = SystemColors.ControlLight;
            fenrovanGridSingles[e.ColumnIndex, e.RowIndex].ReadOnly = true;
        }

        /// <summary>
        /// In rows whose Number is not "1", search images and fee checkboxes are replaced with
        /// plain text cells. CellFormatting then blanks those cells, so the rows show neither
        /// images nor checkboxes.
        /// </summary>
        private void FormatBlankCell(DataGridViewRow row)
        {
            var cell = row.Cells[colIndexOfNumber];
            if (cell != null && cell.Value != null && cell.Value.ToString() != "1")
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
        /// The indexes are looked up by column Name, so renaming a column in the designer changes
        /// what these return. Column order changes are handled.
        /// </summary>
        private void fenrovanGridDoubles_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            colIndexOfHandicapFee = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["HandicapFee"]);
            colIndexOfScratchFee = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["ScratchFee"]);
            colIndexOfBowlerName = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["BowlerId"]);
            colIndexOfNumber = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["number"]);

            colIndexOfSquadSearch = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["SquadSearch"]);
            colIndexOfScratchDivision = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["scratchDivision"]);
            colIndexOfHandicapDivision = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["handicapDivision"]);
            colIndexOfHandicapDivisionSearch = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["HandicapDivisionSearch"]);
            colIndexOfScratchDivisionSearch = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["ScratchDivisionSearch"]);
            colIndexOfPaidHandicapFee = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["PaidHandicappedFee"]);
            colIndexOfPaidScratchFee = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["PaidScratchFee"]);
            colIndexOfTeamId = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["TeamId"]);
            colIndexOfDisplaySquad = fenrovanGridSingles.Columns.IndexOf(fenrovanGridSingles.Columns["DisplaySquad"]);

            // The grid is only restyled once the binding view exists and is not loading. During
            // the initial load, Reload calls DesignGrid itself.
            if (BindingView == null)
                return;

            if (BindingView.IsLoading)
                return;
            DesignGrid();
        }

        /// <summary>
        /// The order matters here. VerifyUserInput first applies division, squad and roster changes
        /// to the selected row. The division columns are then shown or hidden to match the view
        /// model. Last, SaveAddOrDelete either saves the row or deletes it.
        /// </summary>
        private void fenrovanGridSingles_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (BindingView.IsLoading)
                return;
            VerifyUserInput();

            if (fenrovanGridSingles.CurrentCell.ColumnIndex == colIndexOfScratchDivision || fenrovanGridSingles.CurrentCell.ColumnIndex == colIndexOfHandicapDivision)
            {
                HideDivision();
            }

            SaveAddOrDelete();
        }

        /// <summary>
        /// When a team has all MaxNumberOfTeam bowlers, then a new team will be created.
        /// </summary>
        private void AutomaticCreateNewTeam()
        {
            // Acts only when the selected row has a bowler and MaxNumberOfTeam is nonzero. Only
            // rows with a nonzero TeamParticipantId count as bowlers. For example, with
            // MaxNumberOfTeam 2 and two saved rows on TeamId 7, a new team is requested.
            // CreateNewTeam still does nothing if a TeamId 0 row already exists.
            var vm = BindingView.GetBoundViewModel();

            if (SelectedTeamParticipant != null && SelectedTeamParticipant.RosterParticipantId != 0 && vm.MaxNumberOfTeam != 0)
            {
                var teammates = vm.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();

                var bowlers = teammates.Any() ? teammates.Where(x => x.TeamParticipantId != 0).ToList() : new List<SignUpTeamParticipantRow>();

                if (bowlers.Any() && bowlers.Count == vm.MaxNumberOfTeam)
                {
                    CreateNewTeam();
                }
            }
        }

        /// <summary>
        /// Safe to run again: the fee text is rewritten, and ChangeCellToTextBox only replaces
        /// cells that are not already text boxes.
        /// </summary>
        public void DesignGrid()
        {
            fenrovanGridSingles.Columns[colIndexOfNumber].ReadOnly = true;

            foreach (DataGridViewRow row in fenrovanGridSingles.Rows)
            {
                if (row != null)
                {
                    FormatHandicapAndScratchFee(row);
                    FormatBlankCell(row);
                }
            }
        }






        /// <summary>
        /// The paid-fee column uses check boxes with text beside them. The text is the fee from the
        /// bound item, formatted with "C" in the current culture, so 25 becomes $25.00 under en-US.
        /// The grid cell is only checked for a non-null value, and an empty cell shows 0. Pass
        /// invalidate false when calling from a paint or format handler.
        /// </summary>
        private void FormatHandicapAndScratchFee(DataGridViewRow row, bool invalidate = true)
        {
            if (row == null)
            {
                return;
            }

            SignUpTeamParticipantRow item = row.DataBoundItem as SignUpTeamParticipantRow;
            if (item == null)
            {
                return;
            }

            var handicapFeePaidCell = row.Cells[colIndexOfPaidHandicapFee] as DataGridViewCheckBoxPlusTextCell;
            if (handicapFeePaidCell != null)
            {
                handicapFeePaidCell.Enabled = true;

                double handicapFee = 0.00;
                DataGridViewCell cell = row.Cells[colIndexOfHandicapFee];
                if (cell != null && cell.Value != null)
                {
                    handicapFee = item.HandicapFee;
                }
                handicapFeePaidCell.Text = handicapFee.ToString("C");
                if (invalidate)
                {
                    this.fenrovanGridSingles.InvalidateCell(handicapFeePaidCell);
                }
            }

            var scratchFeePaidCell = row.Cells[colIndexOfPaidScratchFee] as DataGridViewCheckBoxPlusTextCell;
            if (scratchFeePaidCell != null)
            {
                scratchFeePaidCell.Enabled = true;

                double scratchFee = 0.00;
                DataGridViewCell cell = row.Cells[colIndexOfScratchFee];
                if (cell != null && cell.Value != null)
                {
                    scratchFee = item.ScratchFee;
                }
                scratchFeePaidCell.Text = scratchFee.ToString("C");
                if (invalidate)
                {
                    this.fenrovanGridSingles.InvalidateCell(scratchFeePaidCell);
                }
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
        /// At most one unsaved team is kept. Any row with TeamId 0 means a new team is already
        /// waiting, so the presenter is not asked again.
        /// </summary>
        public void CreateNewTeam()
        {
            var vm = BindingView.GetBoundViewModel();
            var emptyTeams = vm.TeamParticipantRows.Where(x => x.TeamId == 0).ToList();
            if (emptyTeams.Count > 0)
            {
                // we already have an empty team created and nothing saved to the database 
                return;
            }
            this._presenter.CreateNewTeam();
        }

        /// <summary>
        /// The current row's item is stored in SelectedTeamParticipant before DeleteTeam, and only
        /// after the user confirms.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (fenrovanGridSingles.CurrentRow == null)
            {
                SendWarningMessage("No Team is selected to be deleted.");
            }
            else
            {
                if (AskYesNoQuestion("Are you sure that you want to Delete this team permanently? ",false))
                {
                    SelectedTeamParticipant = fenrovanGridSingles.CurrentRow.DataBoundItem as SignUpTeamParticipantRow;
                    this._presenter.DeleteTeam();
                }
            }
        }

        /// <summary>
        /// ChoiceNumber preselects the squad in the picker; null leaves nothing preselected. The
        /// presenter shows the form and applies the choice.
        /// </summary>
        private void SelectSquad(short? SquadNum)
        {
            SelectSquad SelectSquadForm = new FENROVAN.WinLABS.WinForms.Forms.Tournaments.SelectSquad();
            SelectSquadForm.ChoiceNumber = SquadNum;
            this._presenter.SelectSquadForm(SelectSquadForm);
        }

        /// <summary>
        /// A null squad number becomes 0. If the presenter rejects the number, the picker opens
        /// without a preselection.
        /// </summary>
        private void SquadLookUp(short? squadNum)
        {
            SelectedSquad_ChoiceNumber = squadNum.GetValueOrDefault();
            if (_presenter.CheckSquad())
            {
                this._presenter.UpdateTeamSquad();
            }
            else
            {
                FENROVAN.WinLABS.WinForms.Forms.Tournaments.SelectSquad SelectSquadForm = new FENROVAN.WinLABS.WinForms.Forms.Tournaments.SelectSquad();
                this._presenter.SelectSquadForm(SelectSquadForm);
            }
        }


        private void fenrovanGridSingles_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            fenrovanGridSingles_CellContentClick(sender, e);
        }

        /// <summary>
        /// Click handling runs in order. A fee checkbox click is handled first. Next, a click on a
        /// search image opens a picker. Any other content click makes sure an empty team exists and
        /// then saves or deletes the current row.
        /// </summary>
        private void fenrovanGridSingles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // we must return if a CheckMark Changed 
            if (ReviewFeeCheckMarkChanged())
            {
                return;
            }

            // we must return if we search was made
            if (PerformSearch(e.ColumnIndex, e.RowIndex))
            {
                return;
            }

            CreateNewTeam();
            SaveAddOrDelete();
        }

        /// <summary>
        /// Changes the selected row to match the cell that was just committed. A cleared squad sets
        /// SquadId to 0. A different bowler resets both division ids. A division that is cleared or
        /// changed is then handled as described below.
        /// </summary>
        private void VerifyUserInput()
        {
            var currentCell = fenrovanGridSingles.CurrentCell;
            var row = fenrovanGridSingles.CurrentRow;

            if (row == null || currentCell == null)
                return;
            SelectedTeamParticipant = row.DataBoundItem as SignUpTeamParticipantRow;
            if (SelectedTeamParticipant == null)
                return;
            if (currentCell.ColumnIndex == colIndexOfDisplaySquad && currentCell.Value == null)
            {
                SelectedTeamParticipant.SquadId = 0;
            }
            if (IsRosterParticipantUpdate && currentCell.Value != null)
            {
                long selectedRosterId;
                bool gotRosterId =  long.TryParse(currentCell.Value.ToString(), out selectedRosterId);
                if (gotRosterId && selectedRosterId != currentRosterParticipantID)
                {
                    SelectedTeamParticipant.HandicapDivisionId = 0;
                    SelectedTeamParticipant.ScratchDivisionId = 0;
                }
            }
            if (currentCell.ColumnIndex == colIndexOfHandicapDivision)
            {
                // Clearing a handicap division refunds its transactions for the team, unpays the
                // fee and saves with auto-assignment turned off. It returns early, so the scratch
                // check below does not run.
                if (currentCell.Value == null)
                {
                    _presenter.RefundAcctTransactionsForHandicapDivisions(SelectedTeamParticipant.HandicapDivisionId, SelectedTeamParticipant.TeamId);
                    SelectedTeamParticipant.HandicapDivisionId = 0;
                    SelectedTeamParticipant.PaidHandicappedFee = false;
                    NoAutoAssignDivision = true;
                    Save();
                    NoAutoAssignDivision = false;
                    FormatHandicapAndScratchFee(row);
                    return;
                }
                else
                {
                    // The unboxing cast needs the cell value to be a boxed short.
                    var divNum = (short)(currentCell.Value);
                    HandicapDivisionLookUp(divNum);
                }
            }

            if (currentCell.ColumnIndex == colIndexOfScratchDivision)
            {
                if (currentCell.Value == null)
                {
                    // Same clearing steps as for handicap, but using the scratch refund, id and
                    // paid flag.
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
                    var divNum = (short)(currentCell.Value);
                    ScratchDivisionLookUp(divNum);
                }
            }
        }

        /// <summary>
        /// Returns true only when the given column is one of the three search image columns and a
        /// picker was opened. Callers use false to go on with other handling. The current number is
        /// passed as the preselection, and it must be a boxed short.
        /// </summary>
        bool PerformSearch(int columnIndex, int rowIndex)
        {
            DataGridViewRow row = fenrovanGridSingles.CurrentRow;
            DataGridViewCell currentCell = fenrovanGridSingles.CurrentCell;
            if (row == null || currentCell == null)
                return false;
            SelectedTeamParticipant = row.DataBoundItem as SignUpTeamParticipantRow;
            if (SelectedTeamParticipant == null)
                return false;

            if (!(fenrovanGridSingles.Columns[columnIndex] is DataGridViewImageColumn) || rowIndex < 0)
                return false;
            if (columnIndex == colIndexOfSquadSearch)
            {
                short? search = null;
                if (fenrovanGridSingles[colIndexOfDisplaySquad, rowIndex].Value != null)
                {
                    search = (short)fenrovanGridSingles[colIndexOfDisplaySquad, rowIndex].Value;
                }
                SelectSquad(search);
                return true;
            }
            if (columnIndex == colIndexOfHandicapDivisionSearch)
            {
                short? search = null;
                if (fenrovanGridSingles[colIndexOfHandicapDivision, rowIndex].Value != null)
                {
                    search = (short)fenrovanGridSingles[colIndexOfHandicapDivision, rowIndex].Value;
                }
                SelectHandicapDivision(search);
                return true;
            }
            if (columnIndex == colIndexOfScratchDivisionSearch)
            {
                short? search = null;
                if (fenrovanGridSingles[colIndexOfScratchDivision, rowIndex].Value != null)
                {
                    search = (short)fenrovanGridSingles[colIndexOfScratchDivision, rowIndex].Value;
                }
                SelectScratchDivision(search);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles a click on a paid-fee checkbox in a row whose Number is "1", and returns true so
        /// the caller stops there. isPaid is the opposite of the cell's current Value, that is, the
        /// state the click moves to. When the presenter says the fee is required, the box is forced
        /// back to checked and a warning is shown.
        /// </summary>
        private bool ReviewFeeCheckMarkChanged()
        {
            DataGridViewRow row = fenrovanGridSingles.CurrentRow;
            DataGridViewCell currentCell = fenrovanGridSingles.CurrentCell;
            if (row == null || currentCell == null)
                return false;
            SelectedTeamParticipant = row.DataBoundItem as SignUpTeamParticipantRow;
            var item = SelectedTeamParticipant;
            if (item == null)
                return false;
            if (row.Cells[colIndexOfNumber].Value.ToString() != "1") return false;

            if (currentCell.ColumnIndex != colIndexOfPaidScratchFee && currentCell.ColumnIndex != colIndexOfPaidHandicapFee)
            {
                return false;
            }
            if (currentCell.FormattedValue == null)
                return false;

            bool isPaid = !(bool)currentCell.Value;
            bool isPaidChanged = false;

            if (currentCell.ColumnIndex == colIndexOfPaidScratchFee)
            {
                if (_presenter.IsScratchFeeRequired())
                {
                    var paidScratchCell = (DataGridViewCheckBoxPlusTextCell)currentCell;
                    paidScratchCell.EditingCellFormattedValue = true;
                    SendWarningMessage("The fee for the scratch division is required.");
                    item.PaidScratchFee = true;
                    return true;
                }
                else
                {
                    // Example: the cell shows false, the fee is not required and PaidScratchFee is
                    // false. Then isPaid is true and isPaidChanged is true, so totals are
                    // refreshed and the row is saved.
                    isPaidChanged = (item.PaidScratchFee != isPaid);
                    item.PaidScratchFee = isPaid;
                }
            }

            if (currentCell.ColumnIndex == colIndexOfPaidHandicapFee)
            {
                if (_presenter.IsHandicapFeeRequired())
                {
                    var paidHandicapCell = (DataGridViewCheckBoxPlusTextCell)currentCell;
                    paidHandicapCell.EditingCellFormattedValue = true;
                    SendWarningMessage("The fee for the handicapped division is required.");
                    item.PaidHandicappedFee = true;
                    return true;
                }
                else
                {
                    isPaidChanged = (item.PaidHandicappedFee != isPaid);
                    item.PaidHandicappedFee = isPaid;
                }
            }
            // IsCellValueChanged is set so that Save actually calls the presenter. A click that
            // leaves the paid state unchanged skips this step but still returns true.
            if (isPaidChanged)
            {
                _presenter.RefreshTotals();
                IsCellValueChanged = true;
                Save();
            }
            return true;
        }

        /// <summary>
        /// Checks to see if the row must be deleted or must be saved.
        /// </summary>
        private void SaveAddOrDelete()
        {
            var currentCell = fenrovanGridSingles.CurrentCell;
            var row = fenrovanGridSingles.CurrentRow;
            if (row == null || currentCell == null)
                return;
            SelectedTeamParticipant = row.DataBoundItem as SignUpTeamParticipantRow;
            if (SelectedTeamParticipant == null)
                return;
            var vm = BindingView.GetBoundViewModel();

            if (SelectedTeamParticipant.RosterParticipantId == 0 && SelectedTeamParticipant.TeamParticipantId != 0)
            {
                _presenter.DeleteTeamParticipant();
                return;
            }

            if (SelectedTeamParticipant.RosterParticipantId != 0)
            {
                var bowlers = vm.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();
                bool duplicate = bowlers.Any(x => x.RosterParticipantId == SelectedTeamParticipant.RosterParticipantId && x.Number != SelectedTeamParticipant.Number);
                if (!duplicate)
                {
                    Save();
                    AutomaticCreateNewTeam();
                }
                else
                {
                    var nameOfTeamWithSamePlayer = vm.BowlerNames.FirstOrDefault(x => x.Id == SelectedTeamParticipant.RosterParticipantId);
                    SendWarningMessage("The participant " + nameOfTeamWithSamePlayer + "is on the same team twice.");
                }
            }
            UpdateRegisterTab(EntryId);

        }

        /// <summary>
        /// DivisionType tells the shared SelectDivision form to list handicapped divisions. The
        /// choice number is only set when one was given.
        /// </summary>
        private void SelectHandicapDivision(short? DivisionNum)
        {
            SelectDivision SelectDivisionForm = new FENROVAN.WinLABS.WinForms.Forms.Tournaments.SelectDivision();
            if (DivisionNum != null) SelectDivisionForm.ChoiceNumber = DivisionNum.GetValueOrDefault();
            SelectDivisionForm.DivisionType = DivisionTypes.Handicapped.Code;
            this._presenter.SelectDivisionForm(SelectDivisionForm);
        }

        private void SelectScratchDivision(short? DivisionNum)
        {
            SelectDivision SelectDivisionForm = new FENROVAN.WinLABS.WinForms.Forms.Tournaments.SelectDivision();
            if (DivisionNum != null) SelectDivisionForm.ChoiceNumber = DivisionNum.GetValueOrDefault();
            SelectDivisionForm.DivisionType = DivisionTypes.Scratch.Code;
            this._presenter.SelectDivisionForm(SelectDivisionForm);
        }

        /// <summary>
        /// When the presenter rejects the typed number, the picker opens with no preselected
        /// division.
        /// </summary>
        private void HandicapDivisionLookUp(short divNum)
        {
            SelectedDivision_ChoiceNumber = divNum;
            if (_presenter.CheckHandicapDivision())
            {
                this._presenter.UpdateTeamHandicapDivision();
            }
            else
            {
                var selectHandicapDivisionForm = new FENROVAN.WinLABS.WinForms.Forms.Tournaments.SelectDivision();
                selectHandicapDivisionForm.DivisionType = DivisionTypes.Handicapped.Code;
                this._presenter.SelectDivisionForm(selectHandicapDivisionForm);
            }
        }

        private void ScratchDivisionLookUp(short divNum)
        {
            SelectedDivision_ChoiceNumber = divNum;
            if (_presenter.CheckScratchDivision())
            {
                this._presenter.UpdateTeamScratchDivision();
            }
            else
            {
                var selectScratchDivisionForm = new FENROVAN.WinLABS.WinForms.Forms.Tournaments.SelectDivision();
                selectScratchDivisionForm.DivisionType = DivisionTypes.Scratch.Code;
                this._presenter.SelectDivisionForm(selectScratchDivisionForm);
            }
        }

        /// <summary>
        /// Handicap columns are shown when the event has handicap divisions or has no divisions at
        /// all. Scratch columns are shown only when it has scratch divisions. For example,
        /// scratch-only shows scratch and hides handicap, and neither shows handicap only. Nothing
        /// changes while the grid has no rows.
        /// </summary>
        private void HideDivision()
        {
            var vm = BindingView.GetBoundViewModel();

            if (fenrovanGridSingles.Rows.Count > 0)
            {
                bool blankDivision = !vm.HasHandicapDivision && !vm.HasScratchDivision;

                if (vm.HasHandicapDivision || blankDivision)
                {
                    fenrovanGridSingles.Columns[colIndexOfPaidHandicapFee].Visible = true;
                    fenrovanGridSingles.Columns[colIndexOfHandicapDivision].Visible = true;
                    fenrovanGridSingles.Columns[colIndexOfHandicapDivisionSearch].Visible = true;

                }
                else
                {
                    fenrovanGridSingles.Columns[colIndexOfPaidHandicapFee].Visible = false;
                    fenrovanGridSingles.Columns[colIndexOfHandicapDivision].Visible = false;
                    fenrovanGridSingles.Columns[colIndexOfHandicapDivisionSearch].Visible = false;
                }

                if (vm.HasScratchDivision)
                {
                    fenrovanGridSingles.Columns[colIndexOfPaidScratchFee].Visible = true;
                    fenrovanGridSingles.Columns[colIndexOfScratchDivision].Visible = true;
                    fenrovanGridSingles.Columns[colIndexOfScratchDivisionSearch].Visible = true;

                }
                else
                {
                    fenrovanGridSingles.Columns[colIndexOfPaidScratchFee].Visible = false;
                    fenrovanGridSingles.Columns[colIndexOfScratchDivision].Visible = false;
                    fenrovanGridSingles.Columns[colIndexOfScratchDivisionSearch].Visible = false;
                }
            }
        }

        private void fenrovanGridDoubles_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SendWarningMessage("The value you entered is not appropriate for the cell.");
        }

        /// <summary>
        /// When the event shares squads, any row with the same roster id anywhere in the view model
        /// blocks the add. Otherwise the same-team check used in SaveAddOrDelete applies before
        /// saving.
        /// </summary>
        private void AddBowlerToTeam()
        {
            var vm = BindingView.GetBoundViewModel();

            var teamParticipantsOnThisTeam = vm.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();

            if (vm.IsEventSharingSquad)
            {
                bool duplicateBowlerName =
                    vm.TeamParticipantRows.Any(
                        x => x.RosterParticipantId == SelectedTeamParticipant.RosterParticipantId);
                if (duplicateBowlerName)
                {
                    var nameOfTeamWithSamePlayer = vm.BowlerNames.FirstOrDefault(x => x.Id == SelectedTeamParticipant.RosterParticipantId);
                    SendWarningMessage("The participant " + nameOfTeamWithSamePlayer +
                                       "is already on a different team.");
                    return;
                }
            }
            if (teamParticipantsOnThisTeam != null)
            {
                bool duplicate = teamParticipantsOnThisTeam.Any(x => x.RosterParticipantId == SelectedTeamParticipant.RosterParticipantId && x.Number != SelectedTeamParticipant.Number);
                if (!duplicate)
                {
                    Save();
                    AutomaticCreateNewTeam();
                }
                else
                {
                    var nameOfTeamWithSamePlayer = vm.BowlerNames.FirstOrDefault(x => x.Id == SelectedTeamParticipant.RosterParticipantId);
                    SendWarningMessage("The participant " + nameOfTeamWithSamePlayer +
                                       " is on the same team twice.");
                }
            }
        }

        /// <summary>
        /// Focus goes back to the grid so that keyboard entry can continue after the presenter adds
        /// the bowlers.
        /// </summary>
        private void buttonAddAllBowlers_Click(object sender, EventArgs e)
        {
            this._presenter.AddAllBowlers();
            fenrovanGridSingles.Focus();
        }

        /// <summary>
        /// Records whether this edit is on the bowler-name column of a row whose entity Id is
        /// nonzero. VerifyUserInput reads the result after the edit ends.
        /// </summary>
        private void fenrovanGridSingles_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (fenrovanGridSingles.CurrentRow == null)
                return;
            IEntity entity = fenrovanGridSingles.CurrentRow.DataBoundItem as IEntity;
            if(fenrovanGridSingles.CurrentCell.ColumnIndex == colIndexOfBowlerName && entity != null && entity.Id != 0)
            {
                currentRosterParticipantID = entity.Id; 
                IsRosterParticipantUpdate = true;
            }
            else
            {
                currentRosterParticipantID = 0;
                IsRosterParticipantUpdate = false;
            }
        }

        /// <summary>
        /// Handling this event stops the DataGridView's default exception dialog; a short message
        /// is shown instead.
        /// </summary>
        private void fenrovanGridSingles_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SendMessage("Please enter the appropriate value for this cell");
        }

        private void fenrovanGridSingles_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }


        private void fenrovanGridSingles_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the cell only when it is not already a text box cell. Assigning a new cell
        /// drops that cell's earlier custom state.
        /// </summary>
        private static void ChangeCellToTextBox(DataGridViewRow row, int index)
        {
            if (!(row.Cells[index] is DataGridViewTextBoxCell))
            {
                row.Cells[index] = new DataGridViewTextBoxCell();
            }
        }

        /// <summary>
        /// The flag is cleared before the presenter saves. Each tracked change therefore gives one
        /// presenter Save, and calls without a change do nothing.
        /// </summary>
        public void Save()
        {
            if (IsCellValueChanged)
            {
                IsCellValueChanged = false;
                this._presenter.Save();
            }
        }

        /// <summary>
        /// Only a change to the current cell marks the control as changed. Value changes in other
        /// cells, such as ones the presenter writes, do not make the next Save run.
        /// </summary>
        private void fenrovanGridTeams_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading) return;
            if (e.ColumnIndex != this.fenrovanGridSingles.CurrentCell.ColumnIndex || e.RowIndex != this.fenrovanGridSingles.CurrentCell.RowIndex)
            {
                return;
            }
            this.IsCellValueChanged = true;
        }

        /// <summary>
        /// Set by CellValueChanged and ReviewFeeCheckMarkChanged, and cleared by Save.
        /// </summary>
        public bool IsCellValueChanged { get; set; }

        /// <summary>
        /// Explicit IBaseView members that pass through to the control's own Height and Width.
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
