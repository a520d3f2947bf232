/*
 * Gives entity-level access to a DataGridView. It maps cells and rows to the IEntity each is bound
 * to, collects the IEntity items of the grid's DataSource, picks a selected cell, and compares the
 * row count with the entity count.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.WinForms.UserControls.FenrovanGridControl
{
    public class GridRowManager
    {
        private readonly DataGridView _dataGridView;

        public GridRowManager(DataGridView dataGridView)
        {
            _dataGridView = dataGridView;
        }

        public static IEntity GetEntity(DataGridViewCell cell)
        {
            // A null cell or row, or a row whose bound item is not an IEntity, yields null.
            if (cell == null)
                return null;
            return GetEntity(cell.OwningRow);
        }

        public static IEntity GetEntity(DataGridViewRow row)
        {
            if (row == null)
                return null;
            var entity = row.DataBoundItem as IEntity;
            return entity;
        }

        public List<IEntity> GetEntities()
        {
            // A DataSource that is not IEnumerable gives an empty list, and items that are not
            // IEntity are skipped.
            var source = _dataGridView.DataSource as System.Collections.IEnumerable;
            List<IEntity> entities = new List<IEntity>();
            if (source != null)
                foreach (var item in source)
                {
                    var row = item as IEntity;
                    if (row != null)
                    {
                        entities.Add(row);
                    }
                }
            return entities;
        }

        public IEntity GetFirstSelectedEntity()
        {
            DataGridViewCell selectedCell = GetFirstSelectedCell();
            return GetEntity(selectedCell);
        }

        public DataGridViewCell GetFirstSelectedCell()
        {
            DataGridViewCell selectedCell = null;
            // Takes whichever cell SelectedCells yields first; the result is null when nothing is
            // selected.
            foreach (DataGridViewCell cell in _dataGridView.SelectedCells)
            {
                selectedCell = cell;
                break;
            }
            return selectedCell;
        }

        public IEnumerable<DataGridViewRow> GetRows()
        {
            foreach (DataGridViewRow row in _dataGridView.Rows)
            {
                yield return row;
            }
        }

        public bool CanAccessRows()
        {
            return CanAccessRows(GetEntities());
        }

        /// <summary>
        /// Compares counts only: 4 entities against 4 rows gives true, while 4 against 5 rows gives
        /// false, for example when the new-row placeholder is shown.
        /// </summary>
        public bool CanAccessRows(List<IEntity> entities)
        {
            bool hasReferenceToRows = _dataGridView.Rows.Count == entities.Count;
            return hasReferenceToRows;
        }
    }
}
