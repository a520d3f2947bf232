/*
 * Helpers for moving between grid cells: one lists column indexes in on-screen order, and the
 * other tells whether a cell can take input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.UserControls.Bowler;

namespace FENROVAN.WinLABS.WinForms.UserControls.FenrovanGridControl
{
    public class NextCellManager
    {
        /// <summary>
        /// Get the display columns in the order they should be tabbed in
        /// </summary>
        public List<int> GetDisplayColumns(DataGridViewColumnCollection columns)
        {
            // Maps DisplayIndex to Index; Add throws if two columns share a DisplayIndex. Hidden
            // columns are included. Example: columns 0, 1, 2 with display indexes 2, 0, 1 yield
            // [1, 2, 0].
            var cols = new Dictionary<int, int>();

            foreach (DataGridViewColumn column in columns)
            {
                cols.Add(column.DisplayIndex, column.Index);
            }

            var ind = cols.Keys.ToList();
            ind.Sort();

            var items = new List<int>();

            foreach (var index in ind)
            {
                items.Add(cols[index]);
            }

            return items;
        }

        /// <summary>
        /// A cell is editable only if it is writable and visible and, when it is a
        /// DataGridViewDisableButtonCell, enabled; any other cell type passes once the first check
        /// succeeds.
        /// </summary>
        public bool CanEdit(DataGridViewCell cell)
        {
            var readOnly = cell.ReadOnly || !cell.Visible;

            if (readOnly)
            {
                return false;
            }

            var button = cell as DataGridViewDisableButtonCell;
            
            if (button != null && !button.Enabled)
            {
                return false;
            }

            return true;
        }
    }
}
