/*
 * Adds keyboard navigation and score checks to a grid of bowler results. ProcessCmdKey sees every
 * command key first: it refreshes the cached column indexes by name and raises UpdateCurrentCell.
 * It then sends Left and Right, Up and Down in the starting lane column, and Enter and Tab to
 * helpers. These helpers move the selection across the game columns, wrap to the next row, or stop
 * with a warning. The game column indexes are set only in GetIndexOfGridType, from the type of the
 * current row's bound record, and otherwise keep their values from an earlier key.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class RecordResultsGrid : FENROVANGrid
    {
        /// <summary>
        /// Raised on Enter in the handicap score column when the current row is the last row of its
        /// recap sheet group; the key is then reported unhandled instead of moving the selection.
        /// </summary>
        public EventHandler<IdNameEventArgs> EnterkeyClickedOnHcapScore { set; get; }
        /// <summary>
        /// Raised with empty arguments on every command key, before routing reads CurrentCell and
        /// CurrentRow.
        /// </summary>
        public EventHandler<IdNameEventArgs> UpdateCurrentCell { get; set; }
        /// <summary>
        /// Cached column positions, refreshed by name in GetColumnIndex on each command key.
        /// </summary>
        private int colIndexOfBowlerName { get; set; }
        private int colIndexOfAverageVerified { get; set; }
        private int colIndexOfMemberVerified { get; set; }
        private int colIndexOfSeriesScore { get; set; }
        private int colIndexOfEnteringAverage { get; set; }
        private int colIndexOfHcapScore { get; set; }
        private int colIndexOfSeriesHcap { get; set; }
        private int colIndexOfDisplayRecapSheetNumber { get; set; }
        private int colIndexOfDisplayEntryNo { get; set; }
        private int colIndexOfDisplayStartingLane { get; set; }
        private int colIndexOfGroupNo { get; set; }
        /// <summary>
        /// Game column positions, written only by GetIndexOfGridType and only up to the game count
        /// of the bound record's type.
        /// </summary>
        private int colIndexOfGameOne { get; set; }
        private int colIndexOfGameTwo { get; set; }
        private int colIndexOfGameThree { get; set; }
        private int colIndexOfGameFour { get; set; }
        private int colIndexOfGameFive { get; set; }
        private int colIndexOfGameSix { get; set; }
        private int colIndexOfIsEditableHcapScore { get; set; }

        /// <summary>
        /// Returning false without calling the base skips the grid's built-in dialog key handling,
        /// which would otherwise move the current cell on keys such as Enter or Tab.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return false;
        }

        /// <summary>
        /// Likewise skips the grid's own key processing, so a key that ProcessCmdKey's helpers do
        /// not act on does not move the current cell through the grid either.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return false;
        }

        private bool IsValueValid { get; set; }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Indexes are re-read on each key, so columns added, removed or reordered since the
            // previous key are picked up.
            GetColumnIndex();

            if (UpdateCurrentCell != null)
            {
                IdNameEventArgs eventArgs = new IdNameEventArgs();
                UpdateCurrentCell(this, eventArgs);
            }

            DataGridViewCell currentCell = CurrentCell;
            DataGridViewRow currentRow = CurrentRow;

            // With neither a current row nor a current cell, the key is reported unhandled.
            if (currentRow == null && currentCell == null)
            {
                return false;
            }

            // Left and Right always go to the helper, whatever column is current.
            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                return ProcessLeftOrRightKeyData(keyData);
            }

            // Up and Down get special handling only in the starting lane column, where they skip
            // read-only cells.
            if (keyData.Equals(Keys.Up))
            {
                var currentColumnIndex = currentCell.ColumnIndex;
                if (currentColumnIndex.Equals(colIndexOfDisplayStartingLane))
                {
                    return SelectStartingLaneCellUpArrow();
                }
            }

            if (keyData.Equals(Keys.Down))
            {
                var currentColumnIndex = currentCell.ColumnIndex;
                if (currentColumnIndex.Equals(colIndexOfDisplayStartingLane))
                {
                    return SelectStartingLaneCellDownArrow();
                }
            }

            if (keyData == Keys.Return || keyData == Keys.Tab)
            {
                return ProcessEnterOrTabKeyData(keyData);
            }

            // All other keys, and Up or Down outside the starting lane column, fall back to the
            // base grid handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// True when the current row is the last row, in grid order, whose RecapSheetNumber text
        /// equals the current row's. Example: for sheet numbers 4, 4, 5 it is true on the second
        /// and third rows and false on the first. A null current cell value or sheet number gives
        /// false.
        /// </summary>
        public bool IsCurrentCellLastRowOfASheetNumGroup()
        {
            if (CurrentCell.Value == null ||
                CurrentRow.Cells["RecapSheetNumber"] == null ||
                CurrentRow.Cells["RecapSheetNumber"].Value == null) return false;

            // The filter also keeps the current row itself, so the list holds every row of its
            // sheet group in grid order.
            var lastRow = Rows
                .Cast<DataGridViewRow>()
                .Where(r => r.Cells["RecapSheetNumber"] != null &&
                            r.Cells["RecapSheetNumber"].Value != null &&
                            r.Cells["RecapSheetNumber"].Value.ToString() ==
                            CurrentRow.Cells["RecapSheetNumber"].Value.ToString()).ToList();

            if (lastRow == null || lastRow.Any() == false) return false;

            if (lastRow.LastOrDefault() != CurrentRow) return false;

            return true;
        }

        /// <summary>
        /// Moves to game one on the row below, or to that row's handicap score when its bowler name
        /// is "Totals". Returns false when the current row is already the last one. The game one
        /// index must have been set by GetIndexOfGridType beforehand.
        /// </summary>
        public bool SelectGameOneOnNextRow(Keys keyData)
        {
            var item = CurrentRow.DataBoundItem;

            DataGridViewCell nextCell;
            DataGridViewCell currentCell = CurrentCell;

            if (currentCell.RowIndex + 1 >= Rows.Count) return false;

            nextCell = this[colIndexOfGameOne, currentCell.RowIndex + 1];

            if ((this[colIndexOfBowlerName, currentCell.RowIndex + 1].Value != null) &&
                (this[colIndexOfBowlerName, currentCell.RowIndex + 1].Value.ToString() == "Totals"))
            {
                nextCell = this[colIndexOfHcapScore, currentCell.RowIndex + 1];
            }

            nextCell.Selected = true;
            return true;
        }
        /// <summary>
        /// Selects game one on the same row; callers run GetIndexOfGridType first so the game one
        /// index matches the record type.
        /// </summary>
        public bool SelectGameOneOnCurrentRow()
        {
            this[colIndexOfGameOne, CurrentCell.RowIndex].Selected = true;
            return true;
        }

        private void GetColumnIndex()
        {
            colIndexOfBowlerName = Columns.IndexOf(Columns["BowlerName"]);
            colIndexOfAverageVerified = Columns.IndexOf(Columns["AverageVerified"]);
            colIndexOfMemberVerified = Columns.IndexOf(Columns["MemberVerified"]);
            colIndexOfSeriesScore = Columns.IndexOf(Columns["SeriesScore"]);
            colIndexOfEnteringAverage = Columns.IndexOf(Columns["EnteringAverage"]);
            colIndexOfHcapScore = Columns.IndexOf(Columns["HcapScore"]);
            colIndexOfSeriesHcap = Columns.IndexOf(Columns["SeriesHcap"]);
            colIndexOfDisplayRecapSheetNumber = Columns.IndexOf(Columns["DisplayRecapSheetNumber"]);
            colIndexOfDisplayEntryNo = Columns.IndexOf(Columns["DisplayEntryNo"]);
            colIndexOfDisplayStartingLane = Columns.IndexOf(Columns["DisplayStartingLane"]);
            // GroupNo and IsEditableHcapScore are optional: Contains is checked first and -1 marks
            // an absent column, which the handicap check in ProcessEnterOrTabKeyData tests for.
            colIndexOfGroupNo = Columns.Contains("GroupNo") ? Columns.IndexOf(Columns["GroupNo"]) : -1;
            colIndexOfIsEditableHcapScore = Columns.Contains("IsEditableHcapScore") ? Columns.IndexOf(Columns["IsEditableHcapScore"]) : -1;
        }

        /// <summary>
        /// Sets game column indexes from GameOne up to the last game the record type has and
        /// returns that last game's index. Example: a RecordFour sets GameOne through GameFour and
        /// returns GameFour's index. Any other type, including null, sets nothing and returns 0.
        /// </summary>
        private int GetIndexOfGridType(BaseRecord record)
        {
            if (record is RecordTwo)
            {
                colIndexOfGameOne = Columns.IndexOf(Columns["GameOne"]);
                colIndexOfGameTwo = Columns.IndexOf(Columns["GameTwo"]);
                return colIndexOfGameTwo;
            }

            if (record is RecordThree)
            {
                colIndexOfGameOne = Columns.IndexOf(Columns["GameOne"]);
                colIndexOfGameTwo = Columns.IndexOf(Columns["GameTwo"]);
                colIndexOfGameThree = Columns.IndexOf(Columns["GameThree"]);
                return colIndexOfGameThree;
            }

            if (record is RecordFour)
            {
                colIndexOfGameOne = Columns.IndexOf(Columns["GameOne"]);
                colIndexOfGameTwo = Columns.IndexOf(Columns["GameTwo"]);
                colIndexOfGameThree = Columns.IndexOf(Columns["GameThree"]);
                colIndexOfGameFour = Columns.IndexOf(Columns["GameFour"]);
                return colIndexOfGameFour;
            }

            if (record is RecordFive)
            {
                colIndexOfGameOne = Columns.IndexOf(Columns["GameOne"]);
                colIndexOfGameTwo = Columns.IndexOf(Columns["GameTwo"]);
                colIndexOfGameThree = Columns.IndexOf(Columns["GameThree"]);
                colIndexOfGameFour = Columns.IndexOf(Columns["GameFour"]);
                colIndexOfGameFive = Columns.IndexOf(Columns["GameFive"]);
                return colIndexOfGameFive;
            }

            if (record is RecordSix)
            {
                colIndexOfGameOne = Columns.IndexOf(Columns["GameOne"]);
                colIndexOfGameTwo = Columns.IndexOf(Columns["GameTwo"]);
                colIndexOfGameThree = Columns.IndexOf(Columns["GameThree"]);
                colIndexOfGameFour = Columns.IndexOf(Columns["GameFour"]);
                colIndexOfGameFive = Columns.IndexOf(Columns["GameFive"]);
                colIndexOfGameSix = Columns.IndexOf(Columns["GameSix"]);
                return colIndexOfGameSix;
            }
            return 0;
        }

        /// <summary>
        /// Shows a modal warning box with only an OK button, captioned with the grid's Text.
        /// </summary>
        public void SendWarningMessage(string message)
        {
            MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Selects the nearest editable starting lane cell below. It starts one row down, skips
        /// read-only cells, and returns false if it reaches the last row while still on a read-only
        /// cell. Example: with 6 rows, current row 2 and rows 3 and 4 read-only, row 5 is selected.
        /// On the last row the index does not move, so the current cell is selected again when it
        /// is editable.
        /// </summary>
        private bool SelectStartingLaneCellDownArrow()
        {
            int rIndex = CurrentCell.RowIndex;
            if (rIndex < RowCount - 1)
            {
                rIndex++;
            }
            while (this[colIndexOfDisplayStartingLane, rIndex].ReadOnly)
            {
                if (rIndex >= RowCount - 1)
                {
                    return false;
                }
                rIndex++;
            }
            this[colIndexOfDisplayStartingLane, rIndex].Selected = true;
            return true;
        }

        /// <summary>
        /// Mirror of the downward search: it starts one row up, skips read-only cells, and returns
        /// false when row 0 is read-only too. On row 0 the current cell is selected again when it
        /// is editable.
        /// </summary>
        private bool SelectStartingLaneCellUpArrow()
        {
            int rIndex = CurrentCell.RowIndex;
            if (rIndex > 0)
            {
                rIndex--;
            }
            while (this[colIndexOfDisplayStartingLane, rIndex].ReadOnly)
            {
                if (rIndex <= 0)
                {
                    return false;
                }
                rIndex--;
            }
            this[colIndexOfDisplayStartingLane, rIndex].Selected = true;
            return true;
        }

        /// <summary>
        /// Game and entering average cells are checked first: a typed value that parses as a short
        /// above 300 shows a warning and returns false without moving. Example: "301" is blocked,
        /// while "abc" or "40000" fail to parse as a short and pass.
        /// </summary>
        private bool ProcessLeftOrRightKeyData(Keys keyData)
        {
            DataGridViewCell currentCell = CurrentCell;
            DataGridViewRow currentRow = CurrentRow;

            if (CurrentCell.ColumnIndex == colIndexOfEnteringAverage ||
                CurrentCell.ColumnIndex == colIndexOfGameOne ||
                CurrentCell.ColumnIndex == colIndexOfGameTwo ||
                CurrentCell.ColumnIndex == colIndexOfGameThree ||
                CurrentCell.ColumnIndex == colIndexOfGameFour ||
                CurrentCell.ColumnIndex == colIndexOfGameFive ||
                CurrentCell.ColumnIndex == colIndexOfGameSix)
            {
                short gameScore;
                if (
                    currentCell.EditedFormattedValue != null &&
                    short.TryParse(currentCell.EditedFormattedValue.ToString(), out gameScore) &&
                    gameScore > 300)
                {
                    SendWarningMessage("Game score cannot be more than 300");
                    return false;
                }
            }

            // Left does not move from the first row's starting lane cell. From game one it makes
            // three SelectPreviousCell calls instead of one and returns the result of the last
            // call.
            if (keyData == Keys.Left)
            {
                if (CurrentCell.ColumnIndex == colIndexOfDisplayStartingLane)
                {
                    if (CurrentCell.RowIndex == 0)
                    {
                        return false;
                    }
                }
                if (CurrentCell.ColumnIndex == colIndexOfGameOne)
                {
                    SelectPreviousCell();
                    SelectPreviousCell();
                }
                return SelectPreviousCell();
            }

            // For Right, recordItem is null when the bound item is not a BaseRecord, and
            // GetIndexOfGridType then returns 0.
            var recordItem = CurrentRow.DataBoundItem as BaseRecord;

            // From the starting lane cell, Right jumps straight to game one of the same row.
            if (currentCell.ColumnIndex == colIndexOfDisplayStartingLane)
            {
                GetIndexOfGridType(recordItem);
                return SelectGameOneOnCurrentRow();
            }

            int indexOfGrid = GetIndexOfGridType(recordItem);

            // Right from the handicap score of the last row is refused.
            if (CurrentCell.ColumnIndex == colIndexOfHcapScore && currentCell.RowIndex + 1 >= Rows.Count) return false;

            // At the row's last game, a single-player team (PlayersPerTeam text "1") moves to the
            // same row's handicap score; any other row moves to the next row's first entry cell.
            if (currentCell.ColumnIndex == indexOfGrid) //last game
            {
                if (
                    (currentRow.Cells["PlayersPerTeam"] != null) &&
                    (currentRow.Cells["PlayersPerTeam"].Value != null) &&
                    (currentRow.Cells["PlayersPerTeam"].Value.ToString() == "1")
                )
                {
                    this[colIndexOfHcapScore, currentCell.RowIndex].Selected = true;
                    return true;
                }
                return SelectGameOneOnNextRow(keyData);
            }

            return SelectNextCell(); //moves to next cell to the right
        }

        /// <summary>
        /// Enter and Tab follow the same route as Right, with the checks in this order: starting
        /// lane, handicap mismatch, Enter on the handicap score, the 300 limit, then the wrap at
        /// the last game.
        /// </summary>
        private bool ProcessEnterOrTabKeyData(Keys keyData)
        {
            DataGridViewCell currentCell = CurrentCell;
            DataGridViewRow currentRow = CurrentRow;

            var recordItem = CurrentRow.DataBoundItem as BaseRecord;

            if (currentCell.ColumnIndex == colIndexOfDisplayStartingLane)
            {
                GetIndexOfGridType(recordItem);
                return SelectGameOneOnCurrentRow();
            }

            int indexOfGrid = GetIndexOfGridType(recordItem);

            // The handicap comparison applies only in the handicap score column, and only when the
            // IsEditableHcapScore column exists and has a value in this row.
            if (
                currentCell.ColumnIndex == colIndexOfHcapScore &&
                colIndexOfIsEditableHcapScore >= 0 &&
                this[colIndexOfIsEditableHcapScore, CurrentCell.RowIndex].Value != null
            )
            {
                // When the flag's text equals true.ToString(), a typed handicap score that differs
                // from the stored cell value is refused, and the warning shows both values.
                // Example: with 612 stored and 620 typed, the message appears and false is
                // returned, leaving the selection in place.
                if (
                this[colIndexOfIsEditableHcapScore, CurrentCell.RowIndex].Value.ToString() == true.ToString() &&
                currentCell.Value != null &&
                currentCell.Value.ToString() != currentCell.EditedFormattedValue.ToString()
                )
                {
                    SendWarningMessage("You entered a handicapped score of " + currentCell.EditedFormattedValue +
                    ". Based on other data entered, the handicapped score should be "
                    + currentCell.Value + ". Check the individual game scores and handicap for errors.");
                    return false;
                }

            }

            // Enter on the handicap score hands over to the EnterkeyClickedOnHcapScore subscriber
            // when one is attached and this is the last row of its sheet group. Otherwise it moves
            // to the next row. Tab on the same cell goes on to the later checks.
            if (
                currentCell.ColumnIndex == colIndexOfHcapScore &&
                keyData == Keys.Return)
            {
                if (EnterkeyClickedOnHcapScore != null && IsCurrentCellLastRowOfASheetNumGroup())
                {
                    var eventArgs = new IdNameEventArgs();
                    EnterkeyClickedOnHcapScore(this, eventArgs);
                    return false;
                }

                return SelectGameOneOnNextRow(keyData);
            }

            // The same 300 limit as for Left and Right, checked here only after the handicap
            // steps.
            if (CurrentCell.ColumnIndex == colIndexOfEnteringAverage ||
                CurrentCell.ColumnIndex == colIndexOfGameOne ||
                CurrentCell.ColumnIndex == colIndexOfGameTwo ||
                CurrentCell.ColumnIndex == colIndexOfGameThree ||
                CurrentCell.ColumnIndex == colIndexOfGameFour ||
                CurrentCell.ColumnIndex == colIndexOfGameFive ||
                CurrentCell.ColumnIndex == colIndexOfGameSix)
            {
                short gameScore;
                if (
                    currentCell.EditedFormattedValue != null &&
                    short.TryParse(currentCell.EditedFormattedValue.ToString(), out gameScore) &&
                    gameScore > 300)
                {
                    SendWarningMessage("Game score cannot be more than 300");
                    return false;
                }
            }

            // At the last game, the same single-player rule as for Right decides between this
            // row's handicap score and the next row.
            if (currentCell.ColumnIndex == indexOfGrid) //last game
            {
                if (currentRow.Cells["PlayersPerTeam"] != null && currentRow.Cells["PlayersPerTeam"].Value != null &&
                    currentRow.Cells["PlayersPerTeam"].Value.ToString() == "1")
                {
                    this[colIndexOfHcapScore, currentCell.RowIndex].Selected = true;
                    return true;
                }
                return SelectGameOneOnNextRow(keyData);
            }

            return SelectNextCell(); //moves to next cell to the right
        }
    }
}
