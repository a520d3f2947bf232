/*
 * Keeps a snapshot of the grid's last known selection and scroll position in SelectionValues, and
 * uses it to restore or choose a selection after the grid's rows change. VerifySelection runs
 * VerifySelectionCore, which compares the current entities and the grid's first selected cell
 * against the snapshot. It returns a VerifySelectionResult, which VerifySelection applies, and
 * then hands back any cell the caller should select. UpdateSelectionFrom rewrites the snapshot,
 * including the entity list later used to spot one added row. StoreDisplayRow ignores calls made
 * while RestoreScrollPosition is setting the scroll index.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.WinForms.UserControls.FenrovanGridControl
{
    public class GridSelectionManager
    {
        private readonly FENROVANGrid _dataGridView;
        private readonly GridRowManager _gridRowManager;
        /// <summary>
        /// The single selection snapshot that every public method reads or rewrites.
        /// </summary>
        private readonly SelectionValues _lastSelection = new SelectionValues();
        /// <summary>
        /// Set only for the duration of the scroll assignment in RestoreScrollPosition.
        /// </summary>
        private bool _changingFirstDisplayedScrollingRowIndex;

        public GridSelectionManager(FENROVANGrid dataGridView, GridRowManager gridRowManager)
        {
            _dataGridView = dataGridView;
            _gridRowManager = gridRowManager;
        }

        /// <summary>
        /// Only ever turns Id search off, never back on, and inspects only the first 100 entities.
        /// </summary>
        public void VerifyGridData()
        {
            if (!_gridRowManager.CanAccessRows())
                return;

            if (_dataGridView.GridSupportsIdSearch)
            {
                var entities = _gridRowManager.GetEntities().Take(100).ToList();
                // True when two different objects share an Id, e.g. two distinct entities both
                // with Id 5.
                var isFilterSet = entities.Any(e1 => entities.Any(e2 => e2.Id == e1.Id && e1 != e2));
                if (isFilterSet)
                    _dataGridView.GridSupportsIdSearch = false;
            }
        }

        /// <summary>
        /// Always records the current top row. It refreshes the selection's scroll target only
        /// while the recorded selection still matches the grid, either as the same selected cell or
        /// as an entity with the same Id. If an entity is recorded but neither matches, the target
        /// is left unchanged.
        /// </summary>
        public void StoreDisplayRow()
        {
            if (!_gridRowManager.CanAccessRows()) return;
            if (_changingFirstDisplayedScrollingRowIndex) return;

            _lastSelection.FirstVisibleRow = _dataGridView.FirstDisplayedScrollingRowIndex;
            if (_lastSelection.SelectedEntity != null)
            {
                if (_lastSelection.SelectedCell != null && _lastSelection.SelectedCell.Selected)
                {
                    _lastSelection.SelectedRowFirstVisibleRow = _dataGridView.FirstDisplayedScrollingRowIndex;
                    return;
                }

                if (_dataGridView.GridSupportsIdSearch && _dataGridView.SelectedCells.Count > 0)
                {
                    var firstCell = _dataGridView.SelectedCells[0];
                    var row = firstCell.OwningRow;
                    var firstEntity = GridRowManager.GetEntity(row);
                    if (firstEntity != null
                        && _lastSelection.SelectedEntity != null
                        && _lastSelection.SelectedEntity.Id == firstEntity.Id)
                    {
                        _lastSelection.SelectedRowFirstVisibleRow = _dataGridView.FirstDisplayedScrollingRowIndex;
                        return;
                    }
                }
            }
            else
            {
                // With no recorded entity, the scroll target falls back to the top of the grid.
                _lastSelection.SelectedRowFirstVisibleRow = 0;
            }
        }


        /// <summary>
        /// Records the first row's preferred cell in the snapshot without changing the grid's own
        /// selection. Returns true so the caller knows to act on it.
        /// </summary>
        public bool SelectFirstRowIfNoSelection()
        {
            List<IEntity> entities = _gridRowManager.GetEntities();

            if (!_gridRowManager.CanAccessRows(entities)) return false;
            if (_dataGridView.Rows.Count == 0) return false;
            // A recorded cell that still has a row index counts as an existing selection.
            if (_lastSelection.SelectedCell != null && _lastSelection.SelectedCell.RowIndex != -1) return false;

            DataGridViewRow firstRow = _dataGridView.Rows[0];
            DataGridViewCell cellToSelect = GetFirstVisibleNonReadonlyCell(firstRow);
            UpdateSelectionFrom(cellToSelect, entities);
            return true;
        }

        /// <summary>
        /// Returns a cell only when the decision asks for the grid selection to change. In the case
        /// where the grid already has a valid selection, the cell is recorded but null is returned.
        /// </summary>
        public DataGridViewCell VerifySelection()
        {
            List<IEntity> entities = _gridRowManager.GetEntities();
            VerifySelectionResult result = VerifySelectionCore(entities);

            if (result == null)
                return null;

            if (result.RestoreScrollPosition)
                RestoreScrollPosition();

            if (result.CellToUpdateFrom != null)
            {
                UpdateSelectionFrom(result.CellToUpdateFrom, entities);
                if (result.UpdateGridSelection)
                {
                    return result.CellToUpdateFrom;
                }
            }
            else if (result.ClearSelection)
            {
                ClearSelection(entities);
            }
            return null;
        }

        public void UpdateSelectionFrom(DataGridViewCell cell)
        {
            List<IEntity> entities = _gridRowManager.GetEntities();
            UpdateSelectionFrom(cell, entities);
        }

        /// <summary>
        /// Gives the same decision as VerifySelection without touching the snapshot or scroll
        /// position.
        /// </summary>
        public VerifySelectionResult GetSelectionVerification()
        {
            List<IEntity> entities = _gridRowManager.GetEntities();
            VerifySelectionResult result = VerifySelectionCore(entities);
            return result;
        }

        /// <summary>
        /// The branches are exclusive, and the first whose condition holds decides the result.
        /// </summary>
        private VerifySelectionResult VerifySelectionCore(List<IEntity> entities)
        {
            DataGridViewCell firstSelectedCell = _gridRowManager.GetFirstSelectedCell();

            if (!_gridRowManager.CanAccessRows(entities))
                return null;
            if (_dataGridView.Rows.Count == 0 || entities.Count == 0)
                return null;

            // When exactly one entity was added since the last update, the new row takes the
            // selection.
            if (_lastSelection.Entities != null
                && _lastSelection.Entities.Count < entities.Count
                && _lastSelection.Entities.Count == entities.Count - 1)
            {
                List<IEntity> newEntities = GetNewEntities(entities, _lastSelection.Entities);
                if (newEntities.Count > 0)
                {
                    IEntity newEntity = newEntities[0];
                    // The row is matched by reference to the new entity, not by Id.
                    DataGridViewRow newRow = _gridRowManager.GetRows()
                                                            .FirstOrDefault(r => GridRowManager.GetEntity(r) == newEntity);
                    if (newRow != null)
                    {
                        DataGridViewCell cell = GetFirstVisibleNonReadonlyCell(newRow);
                        return VerifySelectionResult.Create(cell, true, false, false);
                    }
                }
            }
            else if (firstSelectedCell != null && _lastSelection.SelectedCell != null &&
                (_lastSelection.SelectedCell.RowIndex == firstSelectedCell.RowIndex ||
                _lastSelection.SelectedEntity == firstSelectedCell.OwningRow.DataBoundItem))
            {
                // The grid's selection still sits on the recorded row index or on the recorded
                // entity. If it moved to another row but the recorded column is known, the same
                // column is kept.
                if (_lastSelection.SelectedCell.ColumnIndex > -1 &&
                    firstSelectedCell.ColumnIndex != _lastSelection.SelectedCell.ColumnIndex &&
                    _lastSelection.SelectedCell.OwningRow != firstSelectedCell.OwningRow)
                {
                    // Example: recorded column 3 on row 2, grid now selecting column 0 of row 5
                    // bound to the same entity, so the cell becomes row 5, column 3.
                    firstSelectedCell = firstSelectedCell.OwningRow.Cells[_lastSelection.SelectedCell.ColumnIndex];
                }
                return VerifySelectionResult.Create(firstSelectedCell, true, true, false);
            }
            else if (_dataGridView.Rows.Count > 0 && firstSelectedCell == null)
            {
                // Nothing is selected, so a cell is derived from the snapshot. If none is found,
                // the snapshot is cleared.
                DataGridViewCell cell = GetCellToSelect(entities);
                bool clear = cell == null;
                return VerifySelectionResult.Create(cell, true, false, clear);
            }
            else if (_dataGridView.FirstDisplayedScrollingRowIndex > -1 && firstSelectedCell != null)
            {
                // The grid has a selection of its own, so it is only recorded, without changing
                // the grid's selection or scroll.
                return VerifySelectionResult.Create(firstSelectedCell, false, false, false);
            }
            // This is also reached when one entity was added but no new Id or matching row was
            // found.
            return null;
        }

        public CellLocation GetLastSelectedCellLocation()
        {
            return _lastSelection.SelectedCellLocation;
        }

        /// <summary>
        /// Acts only when the saved index lies in the range 0 to Rows.Count - 1 and differs from
        /// the current top row.
        /// </summary>
        public void RestoreScrollPosition()
        {
            if (_lastSelection.SelectedRowFirstVisibleRow < _dataGridView.Rows.Count
                && _lastSelection.SelectedRowFirstVisibleRow > -1
                && _dataGridView.FirstDisplayedScrollingRowIndex != _lastSelection.SelectedRowFirstVisibleRow)
            {
                try
                {
                    _changingFirstDisplayedScrollingRowIndex = true;
                            _dataGridView.FirstDisplayedScrollingRowIndex = _lastSelection.SelectedRowFirstVisibleRow;
                }
                finally
                {
                        _changingFirstDisplayedScrollingRowIndex = false;
                    }
            }
        }

        /// <summary>
        /// Reuses the recorded cell when it belongs to this row, so the column is kept; otherwise
        /// it picks the row's preferred cell.
        /// </summary>
        public void SelectCell(DataGridViewRow row)
        {
            DataGridViewCell cellToSelect;
            if (_lastSelection.SelectedCell != null && _lastSelection.SelectedCell.OwningRow == row)
            {
                cellToSelect = _lastSelection.SelectedCell;
            }
            else
            {
                cellToSelect = GetFirstVisibleNonReadonlyCell(row);
            }
            if (cellToSelect != null && !cellToSelect.Selected)
            {
                try
                {
                    cellToSelect.Selected = true;
                }
                catch (InvalidOperationException)
                {
                    // it's possible that we don't have any visible columns in the grid, and in that case we can't select a cell
                    // we suppress this error here, because we don't want this function to fail just because there are no visible cells
                }
            }
        }

        /// <summary>
        /// Unlike StoreDisplayRow, this overwrites the scroll target without any checks.
        /// </summary>
        public void StoreScrollPosition()
        {
            _lastSelection.SelectedRowFirstVisibleRow = _dataGridView.FirstDisplayedScrollingRowIndex;
        }


        /// <summary>
        /// Returns null when no cell was ever recorded. When it finds a cell, it also writes it
        /// into the snapshot itself.
        /// </summary>
        private DataGridViewCell GetCellToSelect(List<IEntity> entities)
        {
            DataGridViewCell cellToSelect=null;

            if (_lastSelection.SelectedCell != null)
            {
                // Proceeds when the recorded cell has lost its row index or a valid row index was
                // saved for it.
                if (_lastSelection.SelectedCell.RowIndex == -1 ||
                    _lastSelection.SelectedRowIndex > -1)
                {
                    IEnumerable<DataGridViewRow> rows = _gridRowManager.GetRows();
                    DataGridViewRow rowToSelect = null;
                    if (_dataGridView.GridSupportsIdSearch)
                    {
                        if (_lastSelection.SelectedEntity != null)
                            rowToSelect =
                                rows.FirstOrDefault(r => GridRowManager.GetEntity(r).Id
                                                        == _lastSelection.SelectedEntity.Id);
                    }
                    else
                    {
                        // Positional fallback. If the recorded cell's row index is -1 or past the
                        // end, the last row is used, e.g. index -1 with 4 rows gives row 3.
                        List<DataGridViewRow> list = rows.ToList();
                        if (_lastSelection.SelectedCell.RowIndex < list.Count &&
                            _lastSelection.SelectedCell.RowIndex > -1)
                            rowToSelect = list[_lastSelection.SelectedCell.RowIndex];
                        else
                            rowToSelect = list[list.Count - 1];
                    }
                    if (rowToSelect != null)
                    {
                        if (_lastSelection.SelectedCell != null && _lastSelection.SelectedCell.ColumnIndex > -1)
                        {
                            cellToSelect = rowToSelect.Cells[_lastSelection.SelectedCell.ColumnIndex];
                        }
                        else
                        {
                            cellToSelect = GetFirstVisibleNonReadonlyCell(rowToSelect);
                        }
                        UpdateSelectionFrom(cellToSelect, entities);
                    }
                }
            }
            return cellToSelect;
        }

        /// <summary>
        /// Keeps the current entity list so that later one-row additions are still detected against
        /// it.
        /// </summary>
        private void ClearSelection(List<IEntity> entities)
        {
            _lastSelection.SelectedRowFirstVisibleRow = 0;
            _lastSelection.SelectedCell = null;
            _lastSelection.SelectedCellLocation = null;
            _lastSelection.SelectedEntity = null;
            _lastSelection.SelectedRowIndex = -1;

            _lastSelection.Entities = entities;
        }

        /// <summary>
        /// A null cell is accepted. The scroll target then falls back to the last observed top row
        /// and the row index becomes -1.
        /// </summary>
        private void UpdateSelectionFrom(DataGridViewCell selectedCell, List<IEntity> entities)
        {
            if (selectedCell != null)
            {
                _lastSelection.SelectedRowFirstVisibleRow = GetFirstVisibleRow(selectedCell.RowIndex);
            }
            else
            {
                _lastSelection.SelectedRowFirstVisibleRow = _lastSelection.FirstVisibleRow;
            }

            _lastSelection.SelectedCell = selectedCell;
            _lastSelection.SelectedCellLocation = new CellLocation(selectedCell);
            _lastSelection.SelectedEntity = GridRowManager.GetEntity(selectedCell);

            if (selectedCell != null)
                _lastSelection.SelectedRowIndex = selectedCell.RowIndex;
            else
                _lastSelection.SelectedRowIndex = -1;

            _lastSelection.Entities = entities;
        }

        /// <summary>
        /// Keeps the saved top row while the row lies within the fully displayed window, and
        /// otherwise scrolls just enough to show it. With top 10 and 5 rows shown: index 3 gives 3,
        /// index 15 keeps 10, index 20 gives 20 - 5 + 1 = 16.
        /// </summary>
        private int GetFirstVisibleRow(int currentIndex)
        {
            int firstVisibleRow = _lastSelection.SelectedRowFirstVisibleRow;
            if (firstVisibleRow > currentIndex)
            {
                return currentIndex;
            }
            int rowsVisible = _dataGridView.DisplayedRowCount(false);
            if (firstVisibleRow + rowsVisible < currentIndex)
            {
                return currentIndex - rowsVisible + 1;
            }
            return firstVisibleRow;
        }

        /// <summary>
        /// Entities are compared by Id, so a replaced object with an existing Id does not count as
        /// new.
        /// </summary>
        private static List<IEntity> GetNewEntities(List<IEntity> newEntities, List<IEntity> oldEntities)
        {
            List<IEntity> entities =
                newEntities.Where(newE => !oldEntities.Any(oldE => oldE.Id == newE.Id)).ToList();
            return entities;
        }

        /// <summary>
        /// Prefers the first visible editable column in the collection's enumeration order, then
        /// the first visible column. Returns null when no column is visible.
        /// </summary>
        private DataGridViewCell GetFirstVisibleNonReadonlyCell(DataGridViewRow row)
        {
            var columns = _dataGridView.Columns;
            var listOfColumns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in columns)
            {
                listOfColumns.Add(column);
            }
            var visibleColumns = listOfColumns.Where(c => c.Visible).ToList();
            var notReadOnly = visibleColumns.Where(c => !c.ReadOnly).ToList();
            if (notReadOnly.Count > 0)
            {
                return row.Cells[notReadOnly[0].Index];
            }
            if (visibleColumns.Count > 0)
            {
                return row.Cells[visibleColumns[0].Index];
            }
            return null;
        }

        public class VerifySelectionResult
        {
            public readonly DataGridViewCell CellToUpdateFrom;
            public readonly bool UpdateGridSelection;
            public readonly bool RestoreScrollPosition;
            public readonly bool ClearSelection;

            public VerifySelectionResult(DataGridViewCell cellToUpdateFrom, bool updateGridSelection,
                bool restoreScrollPosition, bool clearSelection)
            {
                CellToUpdateFrom = cellToUpdateFrom;
                UpdateGridSelection = updateGridSelection;
                RestoreScrollPosition = restoreScrollPosition;
                ClearSelection = clearSelection;
            }

            /// <summary>
            /// Throws when a cell and a clear are requested together, since the two actions exclude
            /// each other.
            /// </summary>
            public static VerifySelectionResult Create(DataGridViewCell cell, bool updateGridSelection=true, bool restoreScrollPosition = false, bool clearSelection = false)
            {
                if (cell != null
                    && clearSelection)
                    throw new Exception("Can't clear the selection and update last selection info at the same time");
                var result = new VerifySelectionResult(cell, updateGridSelection, restoreScrollPosition, clearSelection);
                return result;
            }
        }
    }

    /// <summary>
    /// Mutable state shared through GridSelectionManager's single instance.
    /// </summary>
    public class SelectionValues
    {
        /// <summary>
        /// Row index to scroll back to for the selection. The value 0 is used when there is no
        /// selection.
        /// </summary>
        public int SelectedRowFirstVisibleRow { get; set; }
        /// <summary>
        /// Top row last seen by StoreDisplayRow, used when the selection is updated from a null
        /// cell.
        /// </summary>
        public int FirstVisibleRow { get; set; }
        /// <summary>
        /// Row of the recorded cell, or -1 when no cell is recorded.
        /// </summary>
        public int SelectedRowIndex { get; set; }

        public IEntity SelectedEntity { get; set; }

        public DataGridViewCell SelectedCell { get; set; }
        public CellLocation SelectedCellLocation { get; set; }

        /// <summary>
        /// Entity list at the last update, compared by count and Id to detect a single added row.
        /// </summary>
        public List<IEntity> Entities { get; set; }
    }
}
